/*
 * Holds the result of a fee report call: a list of FeeReportLineItem values plus count, skip and
 * status fields, each bound to a fixed JSON key for Newtonsoft serialization.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// This class has no Validate method, so a caller that needs the fee lines checked must call
    /// Validate on each entry of Fees itself.
    /// </summary>
    public class FeeReportResponse
    {
        /// <summary>
        /// Initializes a new instance of the FeeReportResponse class.
        /// </summary>
        public FeeReportResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FeeReportResponse class.
        /// </summary>
        public FeeReportResponse(System.Collections.Generic.IList<FeeReportLineItem> fees = default(System.Collections.Generic.IList<FeeReportLineItem>), int? totalCount = default(int?), int? nextSkip = default(int?), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), System.Collections.Generic.IList<ResponseDetail> responseDetails = default(System.Collections.Generic.IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            // The constructor stores the list reference it is given; a null Fees stays null rather
            // than becoming an empty list, so readers should check for null before iterating.
            Fees = fees;
            TotalCount = totalCount;
            NextSkip = nextSkip;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "fees")]
        public System.Collections.Generic.IList<FeeReportLineItem> Fees { get; set; }

        /// <summary>
        /// Nothing here ties TotalCount or NextSkip to the number of entries in Fees; both values
        /// are kept exactly as they are received or passed in.
        /// </summary>
        [JsonProperty(PropertyName = "totalCount")]
        public int? TotalCount { get; set; }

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

        [JsonProperty(PropertyName = "durationInMilliseconds")]
        public long? DurationInMilliseconds { get; set; }
    }
}
