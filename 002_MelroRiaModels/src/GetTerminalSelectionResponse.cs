/*
 * Carries the result of a choice made on a terminal, selectedIndex and selectedOption, plus the
 * shared status fields. The two values are stored independently, and nothing here checks that the
 * index matches the option text. Either may be null when it is absent from the JSON.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models
{
    public class GetTerminalSelectionResponse 
    {
        public GetTerminalSelectionResponse() { }

        /// <summary>
        /// Arguments default to null and are assigned directly, so an index can be set without an
        /// option, or the reverse.
        /// </summary>
        public GetTerminalSelectionResponse(int? selectedIndex = default(int?), string selectedOption = default(string), Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            SelectedIndex = selectedIndex;
            SelectedOption = selectedOption;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        /// <summary>
        /// No range check is made here, so negative or out-of-range indexes are kept as received.
        /// </summary>
        [JsonProperty(PropertyName = "selectedIndex")]
        public int? SelectedIndex { get; set; }

        [JsonProperty(PropertyName = "selectedOption")]
        public string SelectedOption { get; set; }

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
