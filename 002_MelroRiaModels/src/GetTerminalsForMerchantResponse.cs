/*
 * Carries a list of TerminalForSingleMerchant entries together with the shared status fields. When
 * the terminals field is missing from the JSON the list stays null, which callers must tell apart
 * from an empty list. Nothing in this class inspects the entries.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GetTerminalsForMerchantResponse
    {
        public GetTerminalsForMerchantResponse() { }

        /// <summary>
        /// All parameters default to null. The terminals list is stored by reference without
        /// copying, so later changes to the caller's list show through Terminals.
        /// </summary>
        public GetTerminalsForMerchantResponse(IList<TerminalForSingleMerchant> terminals = default(IList<TerminalForSingleMerchant>), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            Terminals = terminals;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "terminals")]
        public IList<TerminalForSingleMerchant> Terminals { get; set; }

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
