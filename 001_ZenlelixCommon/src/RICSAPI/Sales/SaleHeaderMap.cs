/*
 * Links a sale header to its original sale header and lists its detail mappings.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSAPI.Sales
{
    public class SaleHeaderMap
    {
        public string SaleHeaderId { get; set; }
        public string OriginalSaleHeaderId { get; set; }

        public IEnumerable<SaleDetailMap> SaleDetails { get; set; }
    }
}
