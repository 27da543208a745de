/*
 * Request to buy shipping for an e-commerce order. It gives the vendor, seller, adapter label and
 * order id, plus one BuyShipping entry per shipment. Each entry holds the location, service,
 * pickup choice, label format, contents, and package size and weight.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class ShipECommerceOrderBuyShippingParameters
    {
        public string Vendor { get; set; }
        public string OrderId { get; set; }
        public IEnumerable<BuyShipping> BuyShippings { get; set; }
        public string SellerId { get; set; }
        public string AdapterLabel { get; set; }

        public class BuyShipping
        {
            public string LocationId { get; set; }
            public string ShippingServiceId { get; set; }
            public string DeliveryExperience { get; set; }
            public bool CarrierWillPickUp { get; set; }
            public string LabelFormat { get; set; }
            /// <summary>
            /// Maps each UPC to a quantity. Dictionary keys cannot repeat, so each UPC appears at
            /// most once per shipment.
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
