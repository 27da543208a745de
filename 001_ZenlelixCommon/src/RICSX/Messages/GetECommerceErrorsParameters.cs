namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// A container for the parameters used to retrieve errors associated with e-commerce
    /// entity configurations.
    /// </summary>
    public class GetECommerceErrorsParameters
    {
        /// <summary>
        /// The vendor of the configurations to retrieve errors for.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// The reference type of the value to retrieve errors for.
        /// </summary>
        public string ReferenceType { get; set; }

        /// <summary>
        /// The number of results to skip before starting to return results.
        /// This is used in conjunction with the <see cref="Take"/> parameter.
        /// </summary>
        public long Skip { get; set; }

        /// <summary>
        /// The maximum number of results to return.
        /// </summary>
        public long Take { get; set; }

        /// <summary>
        /// The seller id of IAP shop at the entity vendor level.
        /// </summary>
        public string SellerId { get; set; }

        /// <summary>
        /// A label associated with the adapter instance at the entity vendor level.
        /// </summary>
        public string AdapterLabel { get; set; }

    }
}
