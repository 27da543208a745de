/*
 * Request body that names a terminal plus optional billing, AVS, CVV, manual-entry and
 * verification settings. Newtonsoft.Json serializes it under the camelCase names given in each
 * attribute. Callers build it with the parameterless constructor and setters or with the full
 * constructor, then call Validate before sending. Validate enforces a minimum terminal id and a
 * maximum customer id length, and hands billing checks to the nested object.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    public class TerminalTokenRequest
    {

        public TerminalTokenRequest()
        {
        }

        /// <summary>
        /// Only terminalId is required; every other argument defaults to null, so omitted settings
        /// stay unset rather than becoming false or zero.
        /// </summary>
        public TerminalTokenRequest(int terminalId, AccountHolderInformation billingInformation = default(AccountHolderInformation), bool? disableManualEntry = default(bool?), int? cardEntryContext = default(int?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), bool? performAccountVerification = default(bool?), string customerId = default(string))
        {
            this.TerminalId = terminalId;
            this.BillingInformation = billingInformation;
            this.DisableManualEntry = disableManualEntry;
            this.CardEntryContext = cardEntryContext;
            this.AvsOptions = avsOptions;
            this.CvvOptions = cvvOptions;
            this.PerformAccountVerification = performAccountVerification;
            this.CustomerId = customerId;
        }


        /// <summary>
        /// The property is a non-nullable int, so a request built with the parameterless
        /// constructor carries 0 until it is set, and Validate rejects 0.
        /// </summary>
        [JsonProperty(PropertyName = "terminalId")]
        public int TerminalId { get; set; }


        [JsonProperty(PropertyName = "billingInformation")]
        public AccountHolderInformation BillingInformation { get; set; }


        [JsonProperty(PropertyName = "disableManualEntry")]
        public bool? DisableManualEntry { get; set; }


        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }


        [JsonProperty(PropertyName = "avsOptions")]
        public AVSOptions AvsOptions { get; set; }


        [JsonProperty(PropertyName = "cvvOptions")]
        public CVVOptions CvvOptions { get; set; }


        [JsonProperty(PropertyName = "performAccountVerification")]
        public bool? PerformAccountVerification { get; set; }


        [JsonProperty(PropertyName = "customerId")]
        public string CustomerId { get; set; }

        public virtual void Validate()
        {
            if (this.TerminalId > int.MaxValue) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TerminalId", int.MaxValue);
            }
            // Terminal ids start at 1: a TerminalId of 0 throws InclusiveMinimum with limit 1
            // before the billing information is examined.
            if (this.TerminalId < 1) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TerminalId", 1);
            }
            // Nested billing data is checked only when present; a null BillingInformation is
            // allowed.
            if (this.BillingInformation != null) {
                this.BillingInformation.Validate();
            }
            if (this.CustomerId != null) {
                // Null and empty customer ids pass; a 101-character id throws MaxLength with limit
                // 100.
                if (this.CustomerId.Length > 100) {
                    throw new ValidationException(ValidationRules.MaxLength, "CustomerId", 100);
                }
                if (this.CustomerId.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "CustomerId", 0);
                }
            }
        }
    }
}
