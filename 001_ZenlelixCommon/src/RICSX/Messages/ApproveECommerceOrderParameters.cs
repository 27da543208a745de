/*
 * Carries an order approval: the order id, the vendor, seller and adapter label, and a list of
 * per-location UPC quantities.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class ApproveECommerceOrderParameters
    {
        public string Vendor { get; set; }

        public string OrderId { get; set; }

        public IEnumerable<OrderItemQuantity> OrderItemQuantitiesPerLocation { get; set; }

        public string SellerId { get; set; }

        public string AdapterLabel { get; set; }

        /// <summary>
        /// One row of the approval, giving the number of units of one UPC at one location.
        /// </summary>
        public class OrderItemQuantity
        {
            public string LocationId { get; set; }

            public string Upc { get; set; }

            public int Quantity { get; set; }
        }
    }
}
