using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// A container for the parameters used to retrieve listing configurations for e-commerce
    /// entity configurations.
    /// </summary>
    public class GetECommerceListingConfigurationParameters
    {
        /// <summary>
        /// Listing configuration endpoint version number.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// The vendor of the configurations to retrieve listing configuration results.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// The UPCs associated with the listing configuration. UPCs break down product/variant
        /// relationship in a different manner which this endpoint reflects.
        /// </summary>
        public IEnumerable<string> UpcList { get; set; }

        /// <summary>
        /// The seller id of IAP shop at the entity vendor level.
        /// </summary>
        public string SellerId { get; set; }

        /// <summary>
        /// The number of results to skip before starting to return listing results.
        /// This is used in conjunction with the <see cref="Take"/> parameter.
        /// </summary>
        public long Skip { get; set; }

        /// <summary>
        /// The maximum number of results to return.
        /// </summary>
        public long Take { get; set; }

        /// <summary>
        /// A label associated with the adapter instance at the entity vendor level.
        /// </summary>
        public string AdapterLabel { get; set; }

        /// <summary>
        /// List of AdpaterIdentifiers obtained from update configuration endpoint.
        /// </summary>
        public IEnumerable<string> AdapterIdentifiers { get; set; }
    }
}
