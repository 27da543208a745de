/*
 * Wraps a list of transaction summary rows together with TotalCount, NextSkip, ActionGuid,
 * IsSuccessful, ResponseCode, a list of ResponseDetail entries and DurationInMilliseconds, all as
 * nullable Newtonsoft.Json fields. It has no Validate method, so to validate the rows a caller
 * calls TransactionSummaryReportLineItem.Validate on each element itself.
 */
namespace MelroRia.Models
{
    using Newtonsoft.Json;
    using System.Collections;

    /// <summary>
    /// Transaction summary response
    /// </summary>
    public class TransactionSummaryReportResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// TransactionSummaryReportResponse class.
        /// </summary>
        public TransactionSummaryReportResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// TransactionSummaryReportResponse class.
        /// </summary>
        public TransactionSummaryReportResponse(System.Collections.Generic.IList<TransactionSummaryReportLineItem> transactionSummaries = null, int? totalCount = default(int?), int? nextSkip = default(int?), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), System.Collections.Generic.IList<ResponseDetail> responseDetails = null, long? durationInMilliseconds = default(long?))
        {
            // The lists are stored by reference, so later changes a caller makes to a list it
            // passed in also show up in this response.
            TransactionSummaries = transactionSummaries;
            TotalCount = totalCount;
            NextSkip = nextSkip;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        /// <summary>
        /// A JSON response without this key leaves the list null rather than empty, so readers must
        /// check for null before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "transactionSummaries")]
        public System.Collections.Generic.IList<TransactionSummaryReportLineItem> TransactionSummaries { get; set; }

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

        /// <summary>
        /// DurationInMilliseconds is a long, unlike the int counts, so it can hold values beyond
        /// the int range.
        /// </summary>
        [JsonProperty(PropertyName = "durationInMilliseconds")]
        public long? DurationInMilliseconds { get; set; }

    }
}
