/*
 * Carries the issuer reply for a transaction as a plain Newtonsoft.Json shape. It holds issuer
 * response, AVS and CVV codes with their descriptions, an AuthCode string and a nullable integer
 * ProcessingNetwork, all mapped to camelCase JSON keys. Unlike the EMV details class it has no
 * Validate method, so no length or range limit is enforced on any field here.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Issuer response details
    /// </summary>
    public class TransactionResponseIssuerResponseDetails
    {
        /// <summary>
        /// Initializes a new instance of the
        /// TransactionResponseIssuerResponseDetails class.
        /// </summary>
        public TransactionResponseIssuerResponseDetails()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// TransactionResponseIssuerResponseDetails class.
        /// </summary>
        public TransactionResponseIssuerResponseDetails(string issuerResponseCode = null, string issuerResponseDescription = null, string avsResponseCode = null, string avsResponseDescription = null, string cvvResponseCode = null, string cvvResponseDescription = null, string authCode = null, int? processingNetwork = default(int?))
        {
            // Values are stored exactly as passed. Omitted arguments stay null, which
            // Newtonsoft.Json by default writes as explicit nulls when serializing.
            IssuerResponseCode = issuerResponseCode;
            IssuerResponseDescription = issuerResponseDescription;
            AvsResponseCode = avsResponseCode;
            AvsResponseDescription = avsResponseDescription;
            CvvResponseCode = cvvResponseCode;
            CvvResponseDescription = cvvResponseDescription;
            AuthCode = authCode;
            // ProcessingNetwork is a nullable int, so a missing value stays null rather than
            // becoming 0, which lets callers tell "not sent" from zero.
            ProcessingNetwork = processingNetwork;
        }

        [JsonProperty(PropertyName = "issuerResponseCode")]
        public string IssuerResponseCode { get; set; }

        [JsonProperty(PropertyName = "issuerResponseDescription")]
        public string IssuerResponseDescription { get; set; }

        [JsonProperty(PropertyName = "avsResponseCode")]
        public string AvsResponseCode { get; set; }

        [JsonProperty(PropertyName = "avsResponseDescription")]
        public string AvsResponseDescription { get; set; }

        [JsonProperty(PropertyName = "cvvResponseCode")]
        public string CvvResponseCode { get; set; }

        [JsonProperty(PropertyName = "cvvResponseDescription")]
        public string CvvResponseDescription { get; set; }

        [JsonProperty(PropertyName = "authCode")]
        public string AuthCode { get; set; }

        [JsonProperty(PropertyName = "processingNetwork")]
        public int? ProcessingNetwork { get; set; }
    }
}
