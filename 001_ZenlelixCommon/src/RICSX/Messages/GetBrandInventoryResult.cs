/*
 * Holds a brand inventory response as lists of InventoryItem keyed by string, on top of the fields
 * shared through BrabenixXResponse.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetBrandInventoryResult : BrabenixXResponse
	{
		public Dictionary<string,List<InventoryItem>> InventoryItems { get; set; }

		/// <summary>
		/// Each item gives location, UPC, style, SKU, quantity, average weighted cost and an end
		/// date.
		/// </summary>
		public class InventoryItem
		{
			public string LocationId { get; set; }
			public string Upc { get; set; }
			public string Style { get; set; }
			public string Sku { get; set; }
			public int Quantity { get; set; }
			public decimal AverageWeightedCost { get; set; }
			public DateTime EndDate { get; set; }
		}
	}
}
