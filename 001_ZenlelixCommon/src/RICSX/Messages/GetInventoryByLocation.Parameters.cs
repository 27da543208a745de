/*
 * Inventory query filter: UPCs, one location id, and an optional date range and paging. Nullable
 * members may be left unset.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class GetInventoryByLocationParameters
    {
        public IEnumerable<string> UpcList { get; set; }
        public String LocationId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public Int32? Skip { get; set; }
        public Int32? Take { get; set; }
    }
}
