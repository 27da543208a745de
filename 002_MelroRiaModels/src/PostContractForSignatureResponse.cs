/*
 * Carries the result of posting a contract for signature: the contract id, whether a signature was
 * gathered, and its image bytes. It also holds the shared outcome fields ActionGuid, IsSuccessful,
 * ResponseCode, ResponseDetails and DurationInMilliseconds. Unlike the other models here it has no
 * Validate method, so nothing in this class checks its values after deserialization.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class PostContractForSignatureResponse
    {
        public PostContractForSignatureResponse()
        {
        }

        public PostContractForSignatureResponse(long? contractId = default(long?), bool? signatureGathered = default(bool?), byte[] signatureImageData = default(byte[]), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            ContractId = contractId;
            SignatureGathered = signatureGathered;
            SignatureImageData = signatureImageData;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "contractId")]
        public long? ContractId { get; set; }

        [JsonProperty(PropertyName = "signatureGathered")]
        public bool? SignatureGathered { get; set; }

        /// <summary>
        /// Json.NET writes a byte array as a base64 string and reads it back from one, so the JSON
        /// value under this key is text, not an array of numbers; a JSON null leaves the property
        /// null.
        /// </summary>
        [JsonProperty(PropertyName = "signatureImageData")]
        public byte[] SignatureImageData { get; set; }

        [JsonProperty(PropertyName = "actionGuid")]
        public System.Guid? ActionGuid { get; set; }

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
