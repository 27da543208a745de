namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// A container for account information on retrieving different IAP accounts
    /// associated with a vendor platform.
    /// </summary>
    public class GetECommerceAdapterSettingsParameters
    {
        /// <summary>
        /// The vendor of the adapter implementation to be used to retrieve IAP accounts.
        /// </summary>
        public string Vendor { get; set; }
    }
}
