/*
 * Carries a terminal input result whose captured value is the nullable double inputTip, with
 * terminalInputActionType and the shared status fields. The properties are plain auto-properties
 * with no checks. A tip absent from the JSON stays null, which is distinct from a tip of 0.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GetTerminalInputTipResponse
    {
        public GetTerminalInputTipResponse() { }

        /// <summary>
        /// Each optional argument defaults to null and is assigned unchanged, so a negative tip is
        /// stored as given.
        /// </summary>
        public GetTerminalInputTipResponse(double? inputTip = default(double?), int? terminalInputActionType = default(int?), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            InputTip = inputTip;
            TerminalInputActionType = terminalInputActionType;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        /// <summary>
        /// Held as a double, so a decimal amount such as 1.10 is not represented exactly; compare
        /// with a tolerance rather than ==.
        /// </summary>
        [JsonProperty(PropertyName = "inputTip")]
        public double? InputTip { get; set; }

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
