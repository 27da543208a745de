/*
 * Lists inventory corrections, each setting a UPC's quantity at one location to an absolute value,
 * with an optional unit cost.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class CorrectInventoryParameters
    {
        public IEnumerable<InventoryCorrection> InventoryCorrectionList { get; set; }

        public class InventoryCorrection
        {
            public string LocationId { get; set; }

            public string Upc { get; set; }

            public int QuantityToSet { get; set; }

            public decimal? UnitCost { get; set; }
        }
    }
}
