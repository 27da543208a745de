namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// This is the response model for Get Terminal Connection Status
    /// endpoints
    /// </summary>
    public class TerminalConnectionStatusResponse : Response
    {
        /// <summary>
        /// Free-form status string with no validation. Its possible values are not constrained
        /// here.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
    }
}
