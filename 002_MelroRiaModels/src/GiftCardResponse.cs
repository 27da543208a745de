/*
 * Carries the result of a gift card operation: balance, cashoutAmount, an operation id, the card
 * bin and the last four account digits, plus the shared status fields. Monetary values are
 * nullable doubles, so a missing field is null rather than 0, and amounts may carry binary
 * rounding. CardBin and AccountLast4 are strings, which preserves leading zeros. No length or
 * digit checks are made here.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GiftCardResponse 
    {
        public GiftCardResponse() { }

        /// <summary>
        /// All ten arguments are optional and assigned directly, so a response can be built with
        /// only the fields a caller has.
        /// </summary>
        public GiftCardResponse(double? balance = default(double?), string giftCardOperationId = default(string), double? cashoutAmount = default(double?), string cardBin = default(string), string accountLast4 = default(string), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            Balance = balance;
            GiftCardOperationId = giftCardOperationId;
            CashoutAmount = cashoutAmount;
            CardBin = cardBin;
            AccountLast4 = accountLast4;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "balance")]
        public double? Balance { get; set; }

        /// <summary>
        /// An opaque string kept as received; nothing here parses it.
        /// </summary>
        [JsonProperty(PropertyName = "giftCardOperationId")]
        public string GiftCardOperationId { get; set; }

        [JsonProperty(PropertyName = "cashoutAmount")]
        public double? CashoutAmount { get; set; }

        [JsonProperty(PropertyName = "cardBin")]
        public string CardBin { get; set; }

        /// <summary>
        /// Held as a string, so a value like 0042 keeps its leading zeros.
        /// </summary>
        [JsonProperty(PropertyName = "accountLast4")]
        public string AccountLast4 { get; set; }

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
