/*
 * Request to record the shipment of an e-commerce order. It gives the vendor, seller, adapter
 * label and order id, with fulfillments grouped by location. Each fulfillment holds a master
 * tracking number and the boxes sent.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class ShipECommerceOrderParameters
    {
        public string Vendor { get; set; }
        public string OrderId { get; set; }
        public IEnumerable<ShippingFulfillment> ShippingFulfillments { get; set; }

        public string SellerId { get; set; }
        public string AdapterLabel { get; set; }

        public class ShippingFulfillment
        {
            public string LocationId { get; set; }
            public string MasterTrackingNumber { get; set; }
            /// <summary>
            /// Each box carries its own tracking number, carrier, service and label URI, alongside
            /// the fulfillment's master tracking number.
            /// </summary>
            public IEnumerable<ShippingBox> Boxes { get; set; }
        }

        public class ShippingBox
        {
            public string ShippingId { get; set; }
            /// <summary>
            /// The cost and every measurement are nullable, so a box may omit them. The dimensions
            /// are read in LengthUnit and Weight in WeightUnit.
            /// </summary>
            public decimal? EstimatedShippingCost { get; set; }
            public string ShipmentCarrier { get; set; }
            public string ServiceType { get; set; }
            public string PackagingType { get; set; }
            public string DropOffType { get; set; }
            public string ShippingLabelUri { get; set; }
            public string TrackingNumber { get; set; }
            public string LengthUnit { get; set; }
            public decimal? Length { get; set; }
            public decimal? Height { get; set; }
            public decimal? Width { get; set; }
            public string WeightUnit { get; set; }
            public decimal? Weight { get; set; }
        }

    }
}
