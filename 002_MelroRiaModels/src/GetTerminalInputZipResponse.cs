/*
 * Carries a terminal input result whose captured value is the string inputZip, with
 * terminalInputActionType and the shared status fields. Because the value is kept as a string,
 * leading zeros and any hyphenated form survive deserialization. No length or pattern check
 * happens in this class.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GetTerminalInputZipResponse
    {
        public GetTerminalInputZipResponse() { }

        /// <summary>
        /// Optional arguments default to null and are copied one-to-one without validation.
        /// </summary>
        public GetTerminalInputZipResponse(string inputZip = default(string), int? terminalInputActionType = default(int?), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            InputZip = inputZip;
            TerminalInputActionType = terminalInputActionType;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "inputZip")]
        public string InputZip { get; set; }

        /// <summary>
        /// A raw int with no enum conversion here, so unknown values deserialize without error.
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
