/*
 * Carries per-merchant MerchantUpdatedTokensSummary entries, aggregate counters for
 * account-updater and NOC token updates, a merchant count, a nextSkip value and the shared status
 * fields. Every counter is a nullable int set directly from the constructor or the JSON. The class
 * sums nothing, so the totals are not tied to the entries in MerchantUpdatedTokensSummaries. A
 * field missing from the JSON stays null, which differs from a reported zero.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GetUpdatedTokensSummaryResponse 
    {
        public GetUpdatedTokensSummaryResponse() { }

        /// <summary>
        /// Twelve optional arguments map one-to-one onto the twelve properties in declaration
        /// order. Six int? counters sit next to each other, and the compiler cannot tell them
        /// apart, so passing them by name avoids silently swapping two totals.
        /// </summary>
        public GetUpdatedTokensSummaryResponse(IList<MerchantUpdatedTokensSummary> merchantUpdatedTokensSummaries = default(IList<MerchantUpdatedTokensSummary>), int? totalAccountUpdaterUpdatedTokens = default(int?), int? totalUniqueAccountUpdaterUpdates = default(int?), int? totalNOCUpdatedTokens = default(int?), int? totalUniqueNOCUpdates = default(int?), int? totalMerchantCount = default(int?), int? nextSkip = default(int?), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            MerchantUpdatedTokensSummaries = merchantUpdatedTokensSummaries;
            TotalAccountUpdaterUpdatedTokens = totalAccountUpdaterUpdatedTokens;
            TotalUniqueAccountUpdaterUpdates = totalUniqueAccountUpdaterUpdates;
            TotalNOCUpdatedTokens = totalNOCUpdatedTokens;
            TotalUniqueNOCUpdates = totalUniqueNOCUpdates;
            TotalMerchantCount = totalMerchantCount;
            NextSkip = nextSkip;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "merchantUpdatedTokensSummaries")]
        public IList<MerchantUpdatedTokensSummary> MerchantUpdatedTokensSummaries { get; set; }

        [JsonProperty(PropertyName = "totalAccountUpdaterUpdatedTokens")]
        public int? TotalAccountUpdaterUpdatedTokens { get; set; }

        /// <summary>
        /// Held separately from TotalAccountUpdaterUpdatedTokens, and no relation between the two
        /// counts is enforced here.
        /// </summary>
        [JsonProperty(PropertyName = "totalUniqueAccountUpdaterUpdates")]
        public int? TotalUniqueAccountUpdaterUpdates { get; set; }

        /// <summary>
        /// Read as given, like its unique counterpart below; nothing checks that the unique count
        /// is at most this total.
        /// </summary>
        [JsonProperty(PropertyName = "totalNOCUpdatedTokens")]
        public int? TotalNOCUpdatedTokens { get; set; }

        [JsonProperty(PropertyName = "totalUniqueNOCUpdates")]
        public int? TotalUniqueNOCUpdates { get; set; }

        [JsonProperty(PropertyName = "totalMerchantCount")]
        public int? TotalMerchantCount { get; set; }

        [JsonProperty(PropertyName = "nextSkip")]
        public int? NextSkip { get; set; }

        [JsonProperty(PropertyName = "actionGuid")]
        public Guid? ActionGuid { get; set; }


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
