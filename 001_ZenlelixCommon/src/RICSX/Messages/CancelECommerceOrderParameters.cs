/*
 * Identifies the order to cancel by vendor, seller, adapter label and order id, along with a
 * free-text reason.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CancelECommerceOrderParameters
    {
        public string Vendor { get; set; }

        public string OrderId { get; set; }

        public string CancelReason { get; set; }

        public string SellerId { get; set; }

        public string AdapterLabel { get; set; }
    }
}
