/*
 * Request body with a single requestID string, serialized by Json.NET under that exact name.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    public class GiftCardVoidRequest 
    {
        public GiftCardVoidRequest() { }

        [JsonProperty(PropertyName = "requestID")]
        public string RequestID { get; set; }
    }
}
