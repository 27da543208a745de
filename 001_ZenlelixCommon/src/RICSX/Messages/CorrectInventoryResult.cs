/*
 * Returns the corrections as pending transactions. Each is stamped with a creation time, a tenant
 * id and a sequence id, and carries a location, a UPC, an optional cost and amount, and a note.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class CorrectInventoryResult : BrabenixXResponse
    {
        public IEnumerable<PendingTransaction> PendingTransactions { get; set; }

        public class PendingTransaction
        {
            public DateTime DateCreated { get; set; }

            public string TenantId { get; set; }

            public string SequenceId { get; set; }

            public string LocationId { get; set; }

            public string Upc { get; set; }

            /// <summary>
            /// This is a double, while the request uses decimal, so copying a cost across needs an
            /// explicit cast.
            /// </summary>
            public double? UnitCost { get; set; }

            public int? CorrectionAmount { get; set; }

            public string Note { get; set; }
        }
    }
}
