/*
 * Carries an ACH payment request with the account details in clear text, serialized to JSON by
 * Newtonsoft.Json under the names in each JsonProperty attribute. Callers build it with either
 * constructor or with the property setters, then call Validate before sending. Validate checks
 * this object's own fields and hands the nested account, reconciliation and shipping objects to
 * their own Validate methods. It throws a Microsoft.Rest ValidationException at the first rule
 * broken. Only the account data and the total amount are required; every other field is checked
 * only when it is set.
 */
using Newtonsoft.Json;
using Microsoft.Rest;

namespace MelroRia.Models
{
    public class ClearTextACHTransactionRequest
    {
        /// <summary>
        /// Initializes a new instance of the ClearTextACHTransactionRequest
        /// class.
        /// </summary>
        public ClearTextACHTransactionRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ClearTextACHTransactionRequest
        /// class.
        /// </summary>
        public ClearTextACHTransactionRequest(ACHAccountData achAccountData, double totalAmount, ReconciliationData reconciliationData = default(ReconciliationData), int? achAuthorizationType = default(int?), double? subtotalAmount = default(double?), double? taxAmount = default(double?), string customerID = default(string), string requestID = default(string), ContactInformation shippingInformation = default(ContactInformation), bool? returnToken = default(bool?))
        {
            AchAccountData = achAccountData;
            ReconciliationData = reconciliationData;
            AchAuthorizationType = achAuthorizationType;
            SubtotalAmount = subtotalAmount;
            TaxAmount = taxAmount;
            TotalAmount = totalAmount;
            CustomerID = customerID;
            RequestID = requestID;
            ShippingInformation = shippingInformation;
            ReturnToken = returnToken;
        }

        [JsonProperty(PropertyName = "achAccountData")]
        public ACHAccountData AchAccountData { get; set; }

        [JsonProperty(PropertyName = "reconciliationData")]
        public ReconciliationData ReconciliationData { get; set; }

        [JsonProperty(PropertyName = "achAuthorizationType")]
        public int? AchAuthorizationType { get; set; }

        [JsonProperty(PropertyName = "subtotalAmount")]
        public double? SubtotalAmount { get; set; }

        [JsonProperty(PropertyName = "taxAmount")]
        public double? TaxAmount { get; set; }

        /// <summary>
        /// Non-nullable, so it always has a value. After the parameterless constructor it is 0,
        /// which Validate rejects until a value of at least 0.01 is assigned.
        /// </summary>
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
            // The null check runs first, so a missing account is reported before any nested or
            // amount rule. The nested Validate call that follows then runs on an object known to
            // be present.
            if (AchAccountData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AchAccountData");
            }
            if (AchAccountData != null)
            {
                AchAccountData.Validate();
            }
            // Reconciliation data is optional and is validated only when present.
            if (ReconciliationData != null)
            {
                ReconciliationData.Validate();
            }
            if (SubtotalAmount != null)
            {
                // 9.999999999E+07 is 99,999,999.99. For example, 99,999,999.99 passes and
                // 100,000,000.00 throws InclusiveMaximum, while a subtotal of 0.00 throws
                // InclusiveMinimum against the 0.01 floor.
                if (SubtotalAmount > 9.999999999E+07)
                {
                    throw new ValidationException(ValidationRules.InclusiveMaximum, "SubtotalAmount", 9.999999999E+07);
                }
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
                // Tax may be exactly 0, unlike subtotal and total, so 0.00 passes while -0.01
                // throws InclusiveMinimum.
                if (TaxAmount < 0.0)
                {
                    throw new ValidationException(ValidationRules.InclusiveMinimum, "TaxAmount", 0);
                }
            }
            // Total is checked unconditionally against the same range of 0.01 to 99,999,999.99.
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
                // CustomerID may be up to 100 characters, so a 101-character value throws
                // MaxLength. An empty string passes.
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
                // RequestID has the tighter limit of 50 characters.
                if (RequestID.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "RequestID", 50);
                }
                if (RequestID.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "RequestID", 0);
                }
            }
            // Shipping contact data is validated last, so its errors surface only after every
            // earlier check has passed.
            if (ShippingInformation != null)
            {
                ShippingInformation.Validate();
            }
        }
    }
}
