namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Signature details
    /// </summary>
    public class TransactionResponseSignatureDetails
    {
        /// <summary>
        /// Initializes a new instance of the
        /// TransactionResponseSignatureDetails class.
        /// </summary>
        public TransactionResponseSignatureDetails()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// TransactionResponseSignatureDetails class.
        /// </summary>
        public TransactionResponseSignatureDetails(bool? signatureGathered = default(bool?))
        {
            // SignatureGathered has three states: true, false, or null when the response left it
            // out.
            SignatureGathered = signatureGathered;
        }

        [JsonProperty(PropertyName = "signatureGathered")]
        public bool? SignatureGathered { get; set; }
    }
}
