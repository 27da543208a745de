/*
 * Request identifying one e-commerce adapter to start, by vendor, seller and label.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class StartECommerceAdapterParameters
    {
        public string Vendor { get; set; }
        public string SellerId { get; set; }
        public string AdapterLabel { get; set; }
    }
}
