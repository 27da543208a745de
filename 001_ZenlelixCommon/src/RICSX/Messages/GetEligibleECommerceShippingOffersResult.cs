/*
 * Returns shipping offers grouped by shipment request and location, beside the shared
 * BrabenixXResponse fields.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetEligibleECommerceShippingOffersResult : BrabenixXResponse
	{
		public IEnumerable<ShippingOffers> AvailableShippingOffers { get; set; }
		
		/// <summary>
		/// A group can carry an Error string and lists of carriers that were temporarily
		/// unavailable or whose terms were not accepted, in addition to its list of offers.
		/// </summary>
		public class ShippingOffers
		{
			public string ShippingRequestIdentifier { get; set; }
			public string LocationId { get; set; }
			public IEnumerable<ShippingOffer> ShippingOfferList { get; set; }
			public IEnumerable<string> TemporarilyUnavailableCarriers { get; set; }
			public IEnumerable<string> TermsAndConditionsNotAcceptedCarrierList { get; set; }
			public string Error { get; set; }
		}

		public class ShippingOffer
		{
			public string ShippingServiceId { get; set; }
			public bool CarrierWillPickUp { get; set; }
			public string DeliveryExperience { get; set; }
			/// <summary>
			/// Price and EstimatedDeliveryDate are non-nullable, so an offer without them reads as
			/// 0 and DateTime.MinValue.
			/// </summary>
			public decimal Price { get; set; }
			public DateTime EstimatedDeliveryDate { get; set; }
			public string ShippingServiceName { get; set; }
			public string CarrierName { get; set; }
			public IEnumerable<string> AvailableLabelFormats { get; set; }
		}
	}
}
