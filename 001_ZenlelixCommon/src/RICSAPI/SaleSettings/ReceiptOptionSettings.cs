/*
 * Holds the list of receipt options and whether locations may override them.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class ReceiptOptionSettings
    {
        public bool LocationsCanOverride { get; set; }
        public List<ReceiptOption> ReceiptOptions { get; set; }
    }
}
