using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System;
using Microsoft.Rest;

namespace MelroRia.Models
{
    /// <summary>
    /// A response for Chargeback Report
    /// </summary>
    public class ChargebackReportResponse
    {
        /// <summary>
        /// Initializes a new instance of the ChargebackReportResponse class.
        /// </summary>
        public ChargebackReportResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ChargebackReportResponse class.
        /// </summary>
        public ChargebackReportResponse(IList<ChargebackReportLineItem> chargebacks = default(IList<ChargebackReportLineItem>), int? totalCount = default(int?), int? nextSkip = default(int?), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            // All arguments default to null, so a response built with no arguments leaves every
            // property unset rather than empty; callers must null-check collections before
            // iterating.
            Chargebacks = chargebacks;
            TotalCount = totalCount;
            NextSkip = nextSkip;
            ActionGuid = actionGuid;
            // Nullable so a missing field deserializes to null instead of being reported as false.
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        /// <summary>
        /// A collection of Chargeback Report items.
        /// </summary>
        [JsonProperty(PropertyName = "chargebacks")]
        public IList<ChargebackReportLineItem> Chargebacks { get; set; }

        /// <summary>
        /// Total number of chargeback items in the query results.
        /// </summary>
        [JsonProperty(PropertyName = "totalCount")]
        public int? TotalCount { get; set; }

        /// <summary>
        /// When you specify a skip value and TotalCount has not been reached,
        /// this value will be populated. To retrieve the next result set, you
        /// can use the same skip parameter passed in the previous query or the
        /// nextSkip value returned in the response.
        /// </summary>
        [JsonProperty(PropertyName = "nextSkip")]
        public int? NextSkip { get; set; }

        /// <summary>
        /// A GUID for the action performed
        /// </summary>
        [JsonProperty(PropertyName = "actionGuid")]
        public System.Guid? ActionGuid { get; set; }

        /// <summary>
        /// Null means the field was absent from the JSON, which is distinct from false; read
        /// ResponseCode and ResponseDetails for the outcome.
        /// </summary>
        [JsonProperty(PropertyName = "isSuccessful")]
        public bool? IsSuccessful { get; set; }

        /// <summary>
        /// Response code indicating result of the action
        /// </summary>
        [JsonProperty(PropertyName = "responseCode")]
        public int? ResponseCode { get; set; }

        /// <summary>
        /// The response details provide additional information about the
        /// response.
        /// </summary>
        [JsonProperty(PropertyName = "responseDetails")]
        public IList<ResponseDetail> ResponseDetails { get; set; }

        /// <summary>
        /// How many milliseconds the request took to process
        /// </summary>
        [JsonProperty(PropertyName = "durationInMilliseconds")]
        public long? DurationInMilliseconds { get; set; }
    }
}
