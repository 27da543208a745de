/*
 * One aggregated row of an ACH returns summary, holding a merchant's identifier and display name,
 * a date, a count of returns and the returned and fee totals, mapped to JSON names for
 * Newtonsoft.Json. There is no Validate method, so none of the length or range limits from
 * AchReturnsReportLineItem apply here.
 */
using Newtonsoft.Json;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace MelroRia.Models
{
    public class AchReturnsSummaryReportLineItem
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AchReturnsSummaryReportLineItem class.
        /// </summary>
        public AchReturnsSummaryReportLineItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AchReturnsSummaryReportLineItem class.
        /// </summary>
        public AchReturnsSummaryReportLineItem(string merchantIdentifier = default(string), string merchantDisplayName = default(string), string date = default(string), int? returnCount = default(int?), double? returnedTotal = default(double?), double? feeTotal = default(double?))
        {
            MerchantIdentifier = merchantIdentifier;
            MerchantDisplayName = merchantDisplayName;
            Date = date;
            ReturnCount = returnCount;
            ReturnedTotal = returnedTotal;
            FeeTotal = feeTotal;
        }

        [JsonProperty(PropertyName = "merchantIdentifier")]
        public string MerchantIdentifier { get; set; }

        [JsonProperty(PropertyName = "merchantDisplayName")]
        public string MerchantDisplayName { get; set; }

        /// <summary>
        /// Date is a string rather than a DateTime, so this class does no date parsing or checking
        /// of its own.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        public string Date { get; set; }

        [JsonProperty(PropertyName = "returnCount")]
        public int? ReturnCount { get; set; }

        /// <summary>
        /// ReturnedTotal and FeeTotal are nullable doubles, so a missing total stays null rather
        /// than becoming zero.
        /// </summary>
        [JsonProperty(PropertyName = "returnedTotal")]
        public double? ReturnedTotal { get; set; }

        [JsonProperty(PropertyName = "feeTotal")]
        public double? FeeTotal { get; set; }

    }
}
