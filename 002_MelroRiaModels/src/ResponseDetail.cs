using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// One detail of a response: a short code and a message, for example why a request was refused.
    /// </summary>
    public class ResponseDetail
    {
        /// <summary>
        /// Initializes a new instance of the ResponseDetail class.
        /// </summary>
        public ResponseDetail()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ResponseDetail class.
        /// </summary>
        public ResponseDetail(string code = default(string), string message = default(string))
        {
            Code = code;
            Message = message;
        }

        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
    }
}
