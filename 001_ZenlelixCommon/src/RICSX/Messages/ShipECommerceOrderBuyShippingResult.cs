/*
 * Reply to buying shipping: one label per shipment, given as a data URI string with its printed
 * height and width in LabelUnit.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class ShipECommerceOrderBuyShippingResult : BrabenixXResponse
    {
        public IEnumerable<ShippingLabel> ShippingLabels { get; set; }

        public class ShippingLabel
        {
            public string ShippingId { get; set; }
            public string DataUri { get; set; }
            public decimal LabelHeight { get; set; }
            public decimal LabelWidth { get; set; }
            public string LabelUnit { get; set; }
        }
    }
}
