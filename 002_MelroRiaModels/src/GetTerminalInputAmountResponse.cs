/*
 * Carries a terminal input result whose captured value is a nullable double, alongside
 * terminalInputActionType and the shared status fields. Every property is nullable, so a field
 * absent from the JSON stays null rather than becoming 0 or false. Callers must check HasValue
 * before reading InputAmount or IsSuccessful.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GetTerminalInputAmountResponse 
    {
        public GetTerminalInputAmountResponse() { }

        /// <summary>
        /// All arguments are optional and are copied straight into the properties with no checks,
        /// so a negative amount is stored as given.
        /// </summary>
        public GetTerminalInputAmountResponse(double? inputAmount = default(double?), int? terminalInputActionType = default(int?), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            InputAmount = inputAmount;
            TerminalInputActionType = terminalInputActionType;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "inputAmount")]
        public double? InputAmount { get; set; }

        /// <summary>
        /// Kept as a raw int with no enum mapping here, so any integer in the JSON is accepted.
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
