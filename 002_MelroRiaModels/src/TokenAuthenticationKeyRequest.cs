/*
 * Request for a token authentication key, holding optional AVS and CVV settings and a captcha
 * flag, all serialized under the attribute names. Every field is nullable and there is no Validate
 * method, so an empty instance is sent as is.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    public class TokenAuthenticationKeyRequest
    {

        public TokenAuthenticationKeyRequest()
        {
        }

        public TokenAuthenticationKeyRequest(AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), bool? performCaptcha = default(bool?))
        {
            this.AvsOptions = avsOptions;
            this.CvvOptions = cvvOptions;
            this.PerformCaptcha = performCaptcha;
        }


        [JsonProperty(PropertyName = "avsOptions")]
        public AVSOptions AvsOptions { get; set; }


        [JsonProperty(PropertyName = "cvvOptions")]
        public CVVOptions CvvOptions { get; set; }


        [JsonProperty(PropertyName = "performCaptcha")]
        public bool? PerformCaptcha { get; set; }

    }
}
