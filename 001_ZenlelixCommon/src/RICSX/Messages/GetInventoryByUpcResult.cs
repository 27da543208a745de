/*
 * Returns inventory per string key as sequences of items. Each item gives location, UPC, quantity
 * and average weighted cost, and the quantity and cost read as 0 when unset.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetInventoryByUpcResult : BrabenixXResponse
	{
		public Dictionary<string,IEnumerable<InventoryItem>> InventoryItems { get; set; }

		public class InventoryItem
		{
			public string LocationId { get; set; }
			public string Upc { get; set; }
			public int Quantity { get; set; }
			public decimal AverageWeightedCost { get; set; }
		}
	}
}
