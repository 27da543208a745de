/*
 * Asks for shipping offers for one order, identified by vendor, seller and adapter label.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetEligibleECommerceShippingOffersParameters
	{
		public string Vendor { get; set; }
		public string OrderId { get; set; }
		public IEnumerable<EligibleShipmentRequest> ShipmentRequests { get; set; }
		public string SellerId { get; set; }
		public string AdapterLabel { get; set; }

		/// <summary>
		/// One shipment to quote. It gives the source location, an identifier, the delivery
		/// experience, whether the carrier picks up, the quantities packed, and an optional package
		/// size and weight, each measure with its own unit string.
		/// </summary>
		public class EligibleShipmentRequest
		{
			public string LocationId { get; set; }
			public string ShipmentRequestIdentifier { get; set; }
			public string DeliveryExperience { get; set; }
			public bool CarrierWillPickUp { get; set; }
			/// <summary>
			/// Each string key maps to a unit count. For example, two entries with values 2 and 1
			/// describe three units in this shipment.
			/// </summary>
			public Dictionary<string, int> UpcQuantities { get; set; }
			public string LengthUnit { get; set; }
			public decimal? Length { get; set; }
			public decimal? Height { get; set; }
			public decimal? Width { get; set; }
			public string WeightUnit { get; set; }
			public decimal? Weight { get; set; }
		}
	}
}
