using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Charge of a card token; adds tip, duplicate detection and level 3 reconciliation fields to
    /// those of the authorization request.
    /// </summary>
    public class CardTokenChargeRequest : CardTokenAuthorizationRequest
    {
        /// <summary>
        /// Initializes a new instance of the CardTokenChargeRequest class.
        /// </summary>
        public CardTokenChargeRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CardTokenChargeRequest class.
        /// </summary>
        public CardTokenChargeRequest(string token, double totalAmount, ReconciliationDataWithLevel3 reconciliationData = default(ReconciliationDataWithLevel3), double? tipAmount = default(double?), bool? disableDuplicateDetection = default(bool?), string customerID = default(string), string requestID = default(string))
            : base(token, totalAmount, customerID: customerID, requestID: requestID)
        {
            ReconciliationData = reconciliationData;
            TipAmount = tipAmount;
            DisableDuplicateDetection = disableDuplicateDetection;
        }

        [JsonProperty(PropertyName = "reconciliationData")]
        public ReconciliationDataWithLevel3 ReconciliationData { get; set; }

        [JsonProperty(PropertyName = "tipAmount")]
        public double? TipAmount { get; set; }

        [JsonProperty(PropertyName = "disableDuplicateDetection")]
        public bool? DisableDuplicateDetection { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public override void Validate()
        {
            base.Validate();
            ReconciliationData?.Validate();
            if (TipAmount > 99999999.99)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TipAmount", 99999999.99);
            }
            if (TipAmount < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TipAmount", 0);
            }
        }
    }
}
