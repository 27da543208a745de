using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    /// <summary>
    /// One page of the deposit summary report, together with the usual response status fields.
    /// </summary>
    public class DepositSummaryReportResponse
    {
        /// <summary>
        /// Initializes a new instance of the DepositSummaryReportResponse class.
        /// </summary>
        public DepositSummaryReportResponse() { }

        /// <summary>
        /// Initializes a new instance of the DepositSummaryReportResponse class.
        /// </summary>
        /// <param name="actionGuid">Unique identifier of the request.</param>
        /// <param name="isSuccessful">Whether or not the action was successful.
        /// Successful indicates the platform was able to execute the business logic
        /// successfully.  A non-successful request could occur if validation fails.</param>
        /// <param name="responseCode">Possible values include: 'Undefined', 'Approved',
        /// 'ApprovedPartial', 'HardDecline', 'SoftDecline', 'Error'</param>
        /// <param name="durationInMilliseconds">Request duration in milliseconds</param>
        public DepositSummaryReportResponse(IList<FundingSummaryReportLineItem> deposits = default(IList<FundingSummaryReportLineItem>), int? totalCount = default(int?), int? nextSkip = default(int?), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            // A plain assignment, so the caller's list instance is kept without copying.
            Deposits = deposits;
            TotalCount = totalCount;
            NextSkip = nextSkip;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        /// <summary>
        /// Report rows for this page. They may be null when the request is not successful.
        /// </summary>
        [JsonProperty(PropertyName = "deposits")]
        public IList<FundingSummaryReportLineItem> Deposits { get; set; }

        /// <summary>
        /// Count across all pages, not the length of Deposits.
        /// </summary>
        [JsonProperty(PropertyName = "totalCount")]
        public int? TotalCount { get; set; }

        /// <summary>
        /// Offset to pass back for the next page. It is nullable, and its meaning when null is not
        /// set in this file.
        /// </summary>
        [JsonProperty(PropertyName = "nextSkip")]
        public int? NextSkip { get; set; }

        /// <summary>
        /// Unique identifier of the request.
        /// </summary>
        [JsonProperty(PropertyName = "actionGuid")]
        public System.Guid? ActionGuid { get; set; }

        /// <summary>
        /// Whether or not the action was successful. Successful indicates the platform was
        /// able to execute the business logic successfully.  A non-successful request
        /// could occur if validation fails.
        /// </summary>
        [JsonProperty(PropertyName = "isSuccessful")]
        public bool? IsSuccessful { get; set; }

        /// <summary>
        /// Possible values include: 'Undefined', 'Approved', 'ApprovedPartial',
        /// 'HardDecline', 'SoftDecline', 'Error'
        /// </summary>
        [JsonProperty(PropertyName = "responseCode")]
        public int? ResponseCode { get; set; }

        /// <summary>
        /// Detail entries that go with ResponseCode. The list may be null.
        /// </summary>
        [JsonProperty(PropertyName = "responseDetails")]
        public IList<ResponseDetail> ResponseDetails { get; set; }

        /// <summary>
        /// Request duration in milliseconds
        /// </summary>
        [JsonProperty(PropertyName = "durationInMilliseconds")]
        public long? DurationInMilliseconds { get; set; }
    }
}
