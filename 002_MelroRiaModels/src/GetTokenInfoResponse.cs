/*
 * Carries one LimitedTokenData record plus the shared status fields, and adds a Validate method
 * that checks only the nested token. The status fields are never validated, so a null IsSuccessful
 * or ResponseCode passes. Validate must be called explicitly, because neither the constructor nor
 * Json.NET deserialization runs it.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GetTokenInfoResponse 
    {
        public GetTokenInfoResponse() { }

        /// <summary>
        /// Stores tokenData without validating it; any check happens only when Validate is called.
        /// </summary>
        public GetTokenInfoResponse(LimitedTokenData tokenData = default(LimitedTokenData), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            TokenData = tokenData;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "tokenData")]
        public LimitedTokenData TokenData { get; set; }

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
        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null TokenData is accepted. Only a present token is checked, by its own Validate,
            // and any ValidationException it throws propagates to the caller.
            if (TokenData != null)
            {
                TokenData.Validate();
            }
        }
    }
}
