/*
 * A page of ACH return summary rows, together with the same paging and status fields as
 * AchReturnsReportResponse, mapped to JSON names for Newtonsoft.Json. It has no Validate method,
 * and its rows have none either, so nothing in this response is checked after deserialization.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace MelroRia.Models
{
    public class AchReturnsSummaryReportResponse
    {
        /// <summary>
        /// Initializes a new instance of the AchReturnsSummaryReportResponse
        /// class.
        /// </summary>
        public AchReturnsSummaryReportResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AchReturnsSummaryReportResponse
        /// class.
        /// </summary>
        public AchReturnsSummaryReportResponse(System.Collections.Generic.IList<AchReturnsSummaryReportLineItem> returnSummaries = default(System.Collections.Generic.IList<AchReturnsSummaryReportLineItem>), int? totalCount = default(int?), int? nextSkip = default(int?), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), System.Collections.Generic.IList<ResponseDetail> responseDetails = default(System.Collections.Generic.IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            // The constructor stores the list reference as given, so later changes to the caller's
            // list are visible through ReturnSummaries.
            ReturnSummaries = returnSummaries;
            TotalCount = totalCount;
            NextSkip = nextSkip;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        /// <summary>
        /// Rows arrive under the JSON name returnSummaries rather than achReturns, so this type and
        /// AchReturnsReportResponse are not interchangeable when deserializing.
        /// </summary>
        [JsonProperty(PropertyName = "returnSummaries")]
        public System.Collections.Generic.IList<AchReturnsSummaryReportLineItem> ReturnSummaries { get; set; }

        [JsonProperty(PropertyName = "totalCount")]
        public int? TotalCount { get; set; }

        /// <summary>
        /// NextSkip is nullable like TotalCount, so a caller paging through summaries must handle a
        /// null value.
        /// </summary>
        [JsonProperty(PropertyName = "nextSkip")]
        public int? NextSkip { get; set; }

        [JsonProperty(PropertyName = "actionGuid")]
        public System.Guid? ActionGuid { get; set; }

        [JsonProperty(PropertyName = "isSuccessful")]
        public bool? IsSuccessful { get; set; }

        [JsonProperty(PropertyName = "responseCode")]
        public int? ResponseCode { get; set; }

        [JsonProperty(PropertyName = "responseDetails")]
        public System.Collections.Generic.IList<ResponseDetail> ResponseDetails { get; set; }

        /// <summary>
        /// DurationInMilliseconds is a long?, so it stays null when the JSON omits it.
        /// </summary>
        [JsonProperty(PropertyName = "durationInMilliseconds")]
        public long? DurationInMilliseconds { get; set; }

    }
}
