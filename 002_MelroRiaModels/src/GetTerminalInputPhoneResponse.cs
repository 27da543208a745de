/*
 * Carries a terminal input result whose captured value is the string inputPhone, together with
 * terminalInputActionType and the shared status fields. No formatting or length check is applied
 * here. Whatever string the JSON holds, including an empty one, is kept as is, and a missing field
 * leaves it null.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GetTerminalInputPhoneResponse
    {
        public GetTerminalInputPhoneResponse() { }

        /// <summary>
        /// Optional arguments default to null and are assigned one-to-one, so an object can be
        /// built with only some fields set.
        /// </summary>
        public GetTerminalInputPhoneResponse(string inputPhone = default(string), int? terminalInputActionType = default(int?), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            InputPhone = inputPhone;
            TerminalInputActionType = terminalInputActionType;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        /// <summary>
        /// Held as a string rather than a number, so leading zeros or a plus sign survive
        /// deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "inputPhone")]
        public string InputPhone { get; set; }

        /// <summary>
        /// A raw int with no enum mapping here, so any integer value deserializes.
        /// </summary>
        [JsonProperty(PropertyName = "terminalInputActionType")]
        public int? TerminalInputActionType { get; set; }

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
