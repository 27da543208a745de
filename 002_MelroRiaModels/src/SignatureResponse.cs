using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// The signature string gathered for a transaction.
    /// </summary>
    public class SignatureResponse : Response
    {
        /// <summary>
        /// Initializes a new instance of the SignatureResponse class.
        /// </summary>
        public SignatureResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SignatureResponse class.
        /// </summary>
        public SignatureResponse(string signature = default(string))
        {
            Signature = signature;
        }

        [JsonProperty(PropertyName = "signature")]
        public string Signature { get; set; }
    }
}
