/*
 * Carries a health-check result: a raw int healthCheckResponseType plus isSuccessful,
 * responseCode, responseDetails and durationInMilliseconds. Unlike the other responses it has no
 * actionGuid property, so Json.NET ignores such a field in the JSON under its default settings.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class HealthCheckResponse 
    {
        public HealthCheckResponse() { }

        /// <summary>
        /// Optional arguments default to null and are copied directly into the properties.
        /// </summary>
        public HealthCheckResponse(int? healthCheckResponseType = default(int?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            HealthCheckResponseType = healthCheckResponseType;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        /// <summary>
        /// Kept as a plain int, with no enum mapping here.
        /// </summary>
        [JsonProperty(PropertyName = "healthCheckResponseType")]
        public int? HealthCheckResponseType { get; set; }

        [JsonProperty(PropertyName = "isSuccessful")]
        public bool? IsSuccessful { get; set; }

        [JsonProperty(PropertyName = "responseCode")]
        public int? ResponseCode { get; set; }

        [JsonProperty(PropertyName = "responseDetails")]
        public IList<ResponseDetail> ResponseDetails { get; set; }

        [JsonProperty(PropertyName = "durationInMilliseconds")]
        public long? DurationInMilliseconds { get; set; }

    }
}
