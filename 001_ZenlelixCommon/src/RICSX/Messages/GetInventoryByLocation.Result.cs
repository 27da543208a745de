/*
 * Reply listing inventory rows, each with location, UPC, SKU, style, an optional end date,
 * quantity and cost.
 */
using System;
using System.Collections.Generic;
namespace Zenlelix.Common.RICSX.Messages
{
    public class GetInventoryByLocationResult : BrabenixXResponse
    {
        public class InventoryItem
        {
            public String LocationId { get; set; }
            public String Upc { get; set; }
            public String Sku { get; set; }
            public String Style { get; set; }
            public DateTime? EndDate { get; set; }
            public Int32 Quantity { get; set; }
            /// <summary>
            /// Quantity is a whole Int32 and cost is a decimal; neither is nullable, so every row
            /// carries both.
            /// </summary>
            public Decimal AverageWeightedCost { get; set; }
        }
        public List<InventoryItem> InventoryItems { get; set; }
    }
}
