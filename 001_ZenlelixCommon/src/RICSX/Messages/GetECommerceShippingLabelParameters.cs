/*
 * Asks for shipping labels for one order's shipment requests, identified by vendor, seller and
 * adapter label.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetECommerceShippingLabelParameters
	{
		public string Vendor { get; set; }
		public string OrderId { get; set; }
		public IEnumerable<string> ShipmentRequestIdentifiers { get; set; }
		public string SellerId { get; set; }
		public string AdapterLabel { get; set; }
	}
}
