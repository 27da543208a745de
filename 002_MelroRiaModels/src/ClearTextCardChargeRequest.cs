/*
 * Carries a card charge request with clear-text card data, serialized to JSON under the
 * JsonProperty names. It adds Level 3 reconciliation data, a tip amount and a flag that turns off
 * duplicate detection to the authorization fields. Card data and total amount stay the only
 * required members. Validate throws a ValidationException at the first broken rule, and its order
 * differs from the authorization request: it checks reconciliation data and the tip before
 * validating the card data, so a bad tip is reported ahead of a bad card number. Nested objects
 * check themselves through their own Validate methods.
 */
using Newtonsoft.Json;
using Microsoft.Rest;

namespace MelroRia.Models
{
    public class ClearTextCardChargeRequest
    {
        /// <summary>
        /// Initializes a new instance of the ClearTextCardChargeRequest class.
        /// </summary>
        public ClearTextCardChargeRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ClearTextCardChargeRequest class.
        /// </summary>
        public ClearTextCardChargeRequest(ClearTextCardData clearTextCardData, double totalAmount, ReconciliationDataWithLevel3 reconciliationData = default(ReconciliationDataWithLevel3), double? tipAmount = default(double?), bool? disableDuplicateDetection = default(bool?), bool? allowPartialAuthorization = default(bool?), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation), bool? returnToken = default(bool?))
        {
            ReconciliationData = reconciliationData;
            TipAmount = tipAmount;
            DisableDuplicateDetection = disableDuplicateDetection;
            ClearTextCardData = clearTextCardData;
            AllowPartialAuthorization = allowPartialAuthorization;
            CardEntryContext = cardEntryContext;
            AvsOptions = avsOptions;
            CvvOptions = cvvOptions;
            SubtotalAmount = subtotalAmount;
            TaxAmount = taxAmount;
            TotalAmount = totalAmount;
            CustomerID = customerID;
            RequestID = requestID;
            ShippingInformation = shippingInformation;
            ReturnToken = returnToken;
        }

        /// <summary>
        /// Uses the Level 3 variant of reconciliation data, which is validated only when present.
        /// </summary>
        [JsonProperty(PropertyName = "reconciliationData")]
        public ReconciliationDataWithLevel3 ReconciliationData { get; set; }

        [JsonProperty(PropertyName = "tipAmount")]
        public double? TipAmount { get; set; }

        /// <summary>
        /// Passed through as given; Validate does not check this flag.
        /// </summary>
        [JsonProperty(PropertyName = "disableDuplicateDetection")]
        public bool? DisableDuplicateDetection { get; set; }

        [JsonProperty(PropertyName = "clearTextCardData")]
        public ClearTextCardData ClearTextCardData { get; set; }

        [JsonProperty(PropertyName = "allowPartialAuthorization")]
        public bool? AllowPartialAuthorization { get; set; }

        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

        [JsonProperty(PropertyName = "avsOptions")]
        public AVSOptions AvsOptions { get; set; }

        [JsonProperty(PropertyName = "cvvOptions")]
        public CVVOptions CvvOptions { get; set; }

        [JsonProperty(PropertyName = "subtotalAmount")]
        public double? SubtotalAmount { get; set; }

        [JsonProperty(PropertyName = "taxAmount")]
        public double? TaxAmount { get; set; }

        [JsonProperty(PropertyName = "totalAmount")]
        public double TotalAmount { get; set; }

        [JsonProperty(PropertyName = "customerID")]
        public string CustomerID { get; set; }

        [JsonProperty(PropertyName = "requestID")]
        public string RequestID { get; set; }

        [JsonProperty(PropertyName = "shippingInformation")]
        public ContactInformation ShippingInformation { get; set; }

        [JsonProperty(PropertyName = "returnToken")]
        public bool? ReturnToken { get; set; }

        public virtual void Validate()
        {
            // Only the null case is handled here. The card's own Validate waits until after the
            // reconciliation data and tip checks.
            if (ClearTextCardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ClearTextCardData");
            }
            if (ReconciliationData != null)
            {
                ReconciliationData.Validate();
            }
            // The tip range is 0 to 99,999,999.99 inclusive. A zero tip passes, -0.01 throws
            // InclusiveMinimum and 100,000,000.00 throws InclusiveMaximum.
            if (TipAmount != null)
            {
                if (TipAmount > 9.999999999E+07)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "TipAmount", 9.999999999E+07);
                }
                if (TipAmount < 0.0)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "TipAmount", 0);
                }
            }
            // Card data is known to be non-null here because of the earlier check, so its Validate
            // always runs at this point.
            if (ClearTextCardData != null)
            {
                ClearTextCardData.Validate();
            }
            if (SubtotalAmount != null)
            {
                if (SubtotalAmount > 9.999999999E+07)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "SubtotalAmount", 9.999999999E+07);
                }
                // Subtotal, unlike tip and tax, needs at least 0.01, so a subtotal of 0.00 throws.
                if (SubtotalAmount < 0.01)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "SubtotalAmount", 0.01);
                }
            }
            if (TaxAmount != null)
            {
                if (TaxAmount > 9.999999999E+07)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "TaxAmount", 9.999999999E+07);
                }
                // Tax may be exactly 0; only negative values throw.
                if (TaxAmount < 0.0)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "TaxAmount", 0);
                }
            }
            // Total is always checked. The parameterless constructor leaves it at 0, which fails
            // the 0.01 minimum.
            if (TotalAmount > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalAmount", 9.999999999E+07);
            }
            if (TotalAmount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalAmount", 0.01);
            }
            if (CustomerID != null)
            {
                // CustomerID allows up to 100 characters.
                if (CustomerID.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CustomerID", 100);
                }
                if (CustomerID.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "CustomerID", 0);
                }
            }
            if (RequestID != null)
            {
                // RequestID allows up to 50 characters.
                if (RequestID.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "RequestID", 50);
                }
                if (RequestID.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "RequestID", 0);
                }
            }
            // Shipping data is validated last and only when present.
            if (ShippingInformation != null)
            {
                ShippingInformation.Validate();
            }
        }
    }
}
