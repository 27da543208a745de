using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MelroRia.Models
{
    /// <summary>
    /// The status fields every response carries; the base of the responses that add their own.
    /// </summary>
    public class Response
    {
        /// <summary>
        /// Initializes a new instance of the Response class.
        /// </summary>
        public Response()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Response class.
        /// </summary>
        /// <param name="responseCode">Possible values include: 'Undefined', 'Approved',
        /// 'ApprovedPartial', 'HardDecline', 'SoftDecline', 'Error'</param>
        public Response(Guid? actionGuid = default(Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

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
