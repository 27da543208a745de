/*
 * Returns shipping labels. Each has a shipping id, the label content as a data URI, and a height
 * and width whose unit is the LabelUnit string.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class GetECommerceShippingLabelResult : BrabenixXResponse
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
