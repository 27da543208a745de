/*
 * Wraps a contract returned by a service call together with the common status fields, each bound
 * to a camelCase JSON key, and lets Validate hand checking down to the contained
 * ContractWithSignature.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class GetContractResponse
    {
        /// <summary>
        /// Initializes a new instance of the GetContractResponse class.
        /// </summary>
        public GetContractResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetContractResponse class.
        /// </summary>
        public GetContractResponse(ContractWithSignature contract = default(ContractWithSignature), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), System.Collections.Generic.IList<ResponseDetail> responseDetails = default(System.Collections.Generic.IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            // The constructor copies references as given and performs no checks, so an instance
            // built this way is not validated until Validate is called.
            Contract = contract;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "contract")]
        public ContractWithSignature Contract { get; set; }

        /// <summary>
        /// ActionGuid and the other status fields use nullable types, so a response whose JSON
        /// omits them deserializes with nulls rather than failing.
        /// </summary>
        [JsonProperty(PropertyName = "actionGuid")]
        public System.Guid? ActionGuid { get; set; }

        [JsonProperty(PropertyName = "isSuccessful")]
        public bool? IsSuccessful { get; set; }

        [JsonProperty(PropertyName = "responseCode")]
        public int? ResponseCode { get; set; }

        [JsonProperty(PropertyName = "responseDetails")]
        public System.Collections.Generic.IList<ResponseDetail> ResponseDetails { get; set; }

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
	        // Only Contract is validated, and only when present: a null contract passes, and the
	        // ResponseDetails entries and status fields are never inspected. Any
	        // ValidationException from Contract.Validate is not caught here and reaches the caller
	        // unchanged.
	        if (Contract != null) {
                Contract.Validate();
            }
        }
    }
}
