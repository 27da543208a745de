using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelroRia.Models
{
    /// <summary>
    /// One page of the transactions a report matched, with the total count and the next skip.
    /// </summary>
    public class TransactionReportResponse : Response
    {
        /// <summary>
        /// Initializes a new instance of the TransactionReportResponse class.
        /// </summary>
        public TransactionReportResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TransactionReportResponse class.
        /// </summary>
        public TransactionReportResponse(IList<Transaction> transactions = default(IList<Transaction>), int? totalCount = default(int?), int? nextSkip = default(int?))
        {
            Transactions = transactions;
            TotalCount = totalCount;
            NextSkip = nextSkip;
        }

        [JsonProperty(PropertyName = "transactions")]
        public IList<Transaction> Transactions { get; set; }

        [JsonProperty(PropertyName = "totalCount")]
        public int? TotalCount { get; set; }

        [JsonProperty(PropertyName = "nextSkip")]
        public int? NextSkip { get; set; }
    }
}
