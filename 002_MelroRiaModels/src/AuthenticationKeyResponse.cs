using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// An authentication key issued for tokenization, payment or single sign-on.
    /// </summary>
    public class AuthenticationKeyResponse : Response
    {
        /// <summary>
        /// Initializes a new instance of the AuthenticationKeyResponse class.
        /// </summary>
        public AuthenticationKeyResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AuthenticationKeyResponse class.
        /// </summary>
        public AuthenticationKeyResponse(string authenticationKey = default(string))
        {
            AuthenticationKey = authenticationKey;
        }

        [JsonProperty(PropertyName = "authenticationKey")]
        public string AuthenticationKey { get; set; }
    }
}
