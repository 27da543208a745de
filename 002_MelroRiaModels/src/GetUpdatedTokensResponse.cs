/*
 * Carries a list of LimitedTokenData records with totalCount and nextSkip counters and the shared
 * status fields. Unlike the single-token response, this class has no Validate method, so none of
 * the listed tokens is validated here. TotalCount and NextSkip are stored as received, and nothing
 * here computes one from the other or from the list length.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GetUpdatedTokensResponse
    {
        public GetUpdatedTokensResponse() { }

        /// <summary>
        /// Parameters default to null and are assigned unchanged, including the list reference.
        /// </summary>
        public GetUpdatedTokensResponse(IList<LimitedTokenData> tokenData = default(IList<LimitedTokenData>), int? totalCount = default(int?), int? nextSkip = default(int?), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            TokenData = tokenData;
            TotalCount = totalCount;
            NextSkip = nextSkip;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "tokenData")]
        public IList<LimitedTokenData> TokenData { get; set; }

        /// <summary>
        /// Not checked against TokenData.Count, so the two may differ.
        /// </summary>
        [JsonProperty(PropertyName = "totalCount")]
        public int? TotalCount { get; set; }

        /// <summary>
        /// Nullable, so its absence in the JSON gives null rather than 0.
        /// </summary>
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
