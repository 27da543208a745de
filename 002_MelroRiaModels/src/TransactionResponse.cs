using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Result of a charge, authorization, capture, tip adjustment, reversal or refund: the
    /// transaction's id and state, with the issuer, account, EMV and signature details.
    /// </summary>
    public class TransactionResponse : Response
    {
        /// <summary>
        /// Initializes a new instance of the TransactionResponse class.
        /// </summary>
        public TransactionResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TransactionResponse class.
        /// </summary>
        public TransactionResponse(long? transactionID = default(long?), int? status = default(int?), string requestID = default(string), double? totalAmount = default(double?), double? approvedAmount = default(double?), double? tipAmount = default(double?), System.Guid? token = default(System.Guid?), TransactionResponseIssuerResponseDetails issuerResponseDetails = default(TransactionResponseIssuerResponseDetails), TransactionResponseAccountDetails accountDetails = default(TransactionResponseAccountDetails), TransactionResponseEMVDetails emvDetails = default(TransactionResponseEMVDetails), TransactionResponseSignatureDetails signatureDetails = default(TransactionResponseSignatureDetails))
        {
            TransactionID = transactionID;
            Status = status;
            RequestID = requestID;
            TotalAmount = totalAmount;
            ApprovedAmount = approvedAmount;
            TipAmount = tipAmount;
            Token = token;
            IssuerResponseDetails = issuerResponseDetails;
            AccountDetails = accountDetails;
            EmvDetails = emvDetails;
            SignatureDetails = signatureDetails;
        }

        [JsonProperty(PropertyName = "transactionID")]
        public long? TransactionID { get; set; }

        [JsonProperty(PropertyName = "status")]
        public int? Status { get; set; }

        [JsonProperty(PropertyName = "requestID")]
        public string RequestID { get; set; }

        [JsonProperty(PropertyName = "totalAmount")]
        public double? TotalAmount { get; set; }

        /// <summary>
        /// Less than TotalAmount when a partial authorization was allowed and given.
        /// </summary>
        [JsonProperty(PropertyName = "approvedAmount")]
        public double? ApprovedAmount { get; set; }

        [JsonProperty(PropertyName = "tipAmount")]
        public double? TipAmount { get; set; }

        /// <summary>
        /// The token made from the payment account when the request asked for one (ReturnToken).
        /// </summary>
        [JsonProperty(PropertyName = "token")]
        public System.Guid? Token { get; set; }

        [JsonProperty(PropertyName = "issuerResponseDetails")]
        public TransactionResponseIssuerResponseDetails IssuerResponseDetails { get; set; }

        [JsonProperty(PropertyName = "accountDetails")]
        public TransactionResponseAccountDetails AccountDetails { get; set; }

        [JsonProperty(PropertyName = "emvDetails")]
        public TransactionResponseEMVDetails EmvDetails { get; set; }

        [JsonProperty(PropertyName = "signatureDetails")]
        public TransactionResponseSignatureDetails SignatureDetails { get; set; }
    }
}
