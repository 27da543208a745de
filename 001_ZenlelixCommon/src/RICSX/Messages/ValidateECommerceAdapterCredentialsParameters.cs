/*
 * Request to check e-commerce adapter credentials for a vendor. It has slots for key and password,
 * store name, id and URL, client id, access token, and consumer key and secret. All are optional
 * strings that stay null unless set.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class ValidateECommerceAdapterCredentialsParameters
    {
        public string Vendor { get; set; }
        public string ApiKey { get; set; }
        public string ApiPassword { get; set; }
        public string StoreName { get; set; }
        public string StoreId { get; set; }
        public string ClientId { get; set; }
        public string AccessToken { get; set; }
        public string ConsumerKey { get; set; }
        public string ConsumerSecret { get; set; }
        public string StoreUrl { get; set; }
    }
}
