/*
 * Request naming a Vendor, an AdapterLabel and an OrderId with per-location item quantities. Each
 * OrderItemQuantity carries both a LocationId and a SaleLocationId, and its Quantity is a
 * non-nullable int that reads 0 when omitted.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class ResolveECommerceOrderSaleParameters
	{
		public string Vendor { get; set; }
		public string OrderId { get; set; }
		public IEnumerable<OrderItemQuantity> OrderItemQuantitiesPerLocation { get; set; }
		public string AdapterLabel { get; set; }

		public class OrderItemQuantity
		{
			public string LocationId { get; set; }
			public string Upc { get; set; }
			public string AdapterIdentifier { get; set; }
			public int Quantity { get; set; }
			public string SaleLocationId { get; set; }
			public string ItemId { get; set; }
		}
	}
}
