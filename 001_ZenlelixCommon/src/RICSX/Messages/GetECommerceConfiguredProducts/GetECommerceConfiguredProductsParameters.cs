/*
 * Requests the product ids configured on one account and vendor, paged by Skip and Take.
 */
namespace Zenlelix.Common.RICSX.Messages.GetECommerceConfiguredProducts
{
    public class GetECommerceConfiguredProductsParameters
    {
        public string AccountId { get; set; }
        public string Vendor { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
    }
}
