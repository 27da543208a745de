/*
 * A page of ACH return rows, together with paging counts and status fields for the call, mapped to
 * JSON names for Newtonsoft.Json. The class has no Validate method, so the Validate checks on each
 * AchReturnsReportLineItem run only if a caller invokes them on the rows.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace MelroRia.Models
{
    public class AchReturnsReportResponse
    {
        /// <summary>
        /// Initializes a new instance of the AchReturnsReportResponse class.
        /// </summary>
        public AchReturnsReportResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AchReturnsReportResponse class.
        /// </summary>
        public AchReturnsReportResponse(System.Collections.Generic.IList<AchReturnsReportLineItem> achReturns = default(System.Collections.Generic.IList<AchReturnsReportLineItem>), int? totalCount = default(int?), int? nextSkip = default(int?), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), System.Collections.Generic.IList<ResponseDetail> responseDetails = default(System.Collections.Generic.IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            // Each list is stored by reference as given; when a property is missing from the JSON,
            // Newtonsoft.Json leaves it at its default, so AchReturns or ResponseDetails may be
            // null rather than empty.
            AchReturns = achReturns;
            TotalCount = totalCount;
            NextSkip = nextSkip;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "achReturns")]
        public System.Collections.Generic.IList<AchReturnsReportLineItem> AchReturns { get; set; }

        /// <summary>
        /// TotalCount and NextSkip are int? and may be null, so a caller paging through results
        /// should check for null before using them.
        /// </summary>
        [JsonProperty(PropertyName = "totalCount")]
        public int? TotalCount { get; set; }

        [JsonProperty(PropertyName = "nextSkip")]
        public int? NextSkip { get; set; }

        [JsonProperty(PropertyName = "actionGuid")]
        public System.Guid? ActionGuid { get; set; }

        /// <summary>
        /// IsSuccessful, ResponseCode and ResponseDetails describe the outcome of the call and are
        /// stored separately from the rows, so a caller should check them before relying on
        /// AchReturns.
        /// </summary>
        [JsonProperty(PropertyName = "isSuccessful")]
        public bool? IsSuccessful { get; set; }

        [JsonProperty(PropertyName = "responseCode")]
        public int? ResponseCode { get; set; }

        [JsonProperty(PropertyName = "responseDetails")]
        public System.Collections.Generic.IList<ResponseDetail> ResponseDetails { get; set; }

        [JsonProperty(PropertyName = "durationInMilliseconds")]
        public long? DurationInMilliseconds { get; set; }

    }
}
