/*
 * Holds the JSON result of a single sign-on URL request: a url string plus the status fields
 * actionGuid, isSuccessful, responseCode, responseDetails and durationInMilliseconds, which recur
 * across these response models. Json.NET maps each property through its JsonProperty name, so a C#
 * property can be renamed freely, but changing a PropertyName string changes the wire format.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GetSsoUrlResponse 
    {
        public GetSsoUrlResponse() { }

        /// <summary>
        /// Every parameter defaults to null, so calling this overload with no arguments yields the
        /// same all-null object as the parameterless constructor.
        /// </summary>
        public GetSsoUrlResponse(string url = default(string), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            Url = url;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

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
