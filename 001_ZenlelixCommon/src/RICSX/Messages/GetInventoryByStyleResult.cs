/*
 * Returns inventory grouped by style. Each StyleGrouping pairs a style with its items. Each item
 * gives location, UPC, name, an optional quantity and average weighted cost, two size and
 * size-type pairs, gender and a list of colours.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class GetInventoryByStyleResult : BrabenixXResponse
    {
        public IEnumerable<StyleGrouping> Inventory { get; set; }
        
        public class StyleGrouping
        {
            /// <summary>
            /// Style is declared as a public field, while every other member here is a property.
            /// </summary>
            public string Style;

            public IEnumerable<InventoryItem> InventoryItems { get; set; }
        }

        public class InventoryItem
        {
            public string LocationId { get; set; }
            public string Upc { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Quantity and cost are nullable here, whereas GetInventoryByUpcResult.InventoryItem
            /// makes both non-nullable.
            /// </summary>
            public int? Quantity { get; set; }
            public decimal? AverageWeightedCost { get; set; }
            public string Size1Type { get; set; }
            public string Size1 { get; set; }
            public string Size2Type { get; set; }
            public string Size2 { get; set; }
            public string Gender { get; set; }
            public List<string> Colors { get; set; }
        }

    }
}
