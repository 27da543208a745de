/*
 * Result of a tokenization call as read from JSON: the token, issuer and account detail objects,
 * and the common response envelope of action id, success flag, response code, detail list and
 * duration. The class only carries data and has no Validate method, so the nested detail objects
 * are not checked here.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class TokenResponse
    {
        /// <summary>
        /// Initializes a new instance of the TokenResponse class.
        /// </summary>
        public TokenResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TokenResponse class.
        /// </summary>
        public TokenResponse(System.Guid? token = default(System.Guid?), TransactionResponseIssuerResponseDetails issuerResponseDetails = default(TransactionResponseIssuerResponseDetails), TransactionResponseAccountDetails accountDetails = default(TransactionResponseAccountDetails), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            Token = token;
            IssuerResponseDetails = issuerResponseDetails;
            AccountDetails = accountDetails;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        /// <summary>
        /// Token is null when the response omits it, so callers should test both IsSuccessful and
        /// Token before using the token.
        /// </summary>
        [JsonProperty(PropertyName = "token")]
        public System.Guid? Token { get; set; }

        [JsonProperty(PropertyName = "issuerResponseDetails")]
        public TransactionResponseIssuerResponseDetails IssuerResponseDetails { get; set; }

        [JsonProperty(PropertyName = "accountDetails")]
        public TransactionResponseAccountDetails AccountDetails { get; set; }

        [JsonProperty(PropertyName = "actionGuid")]
        public System.Guid? ActionGuid { get; set; }

        /// <summary>
        /// IsSuccessful has three states: null means the field was not supplied, which is distinct
        /// from false.
        /// </summary>
        [JsonProperty(PropertyName = "isSuccessful")]
        public bool? IsSuccessful { get; set; }

        [JsonProperty(PropertyName = "responseCode")]
        public int? ResponseCode { get; set; }

        /// <summary>
        /// The constructor stores the given list reference, and the list may be null rather than
        /// empty when the payload carries no details.
        /// </summary>
        [JsonProperty(PropertyName = "responseDetails")]
        public IList<ResponseDetail> ResponseDetails { get; set; }

        /// <summary>
        /// Elapsed time as reported in the payload; this class does not measure it.
        /// </summary>
        [JsonProperty(PropertyName = "durationInMilliseconds")]
        public long? DurationInMilliseconds { get; set; }

    }
}
