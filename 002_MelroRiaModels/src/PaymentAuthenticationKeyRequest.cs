/*
 * Carries the inputs for a payment authentication key request: an amount, AVS and CVV option
 * objects and a captcha flag. Validate enforces only the amount's range.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class PaymentAuthenticationKeyRequest
    {
        public PaymentAuthenticationKeyRequest()
        {
        }

        public PaymentAuthenticationKeyRequest(double? amount = default(double?), AVSOptions avsOptions = default(AVSOptions), CVVOptions cvvOptions = default(CVVOptions), bool? performCaptcha = default(bool?))
        {
            Amount = amount;
            AvsOptions = avsOptions;
            CvvOptions = cvvOptions;
            PerformCaptcha = performCaptcha;
        }

        [JsonProperty(PropertyName = "amount")]
        public double? Amount { get; set; }

        [JsonProperty(PropertyName = "avsOptions")]
        public AVSOptions AvsOptions { get; set; }

        [JsonProperty(PropertyName = "cvvOptions")]
        public CVVOptions CvvOptions { get; set; }

        [JsonProperty(PropertyName = "performCaptcha")]
        public bool? PerformCaptcha { get; set; }

        /// <summary>
        /// A null Amount passes both checks because lifted comparisons with null are false.
        /// Otherwise it must lie in the inclusive range 0.01 to 99,999,999.99: 0.01 passes, while
        /// 0.005 and 0 throw InclusiveMinimum. AvsOptions and CvvOptions are not validated here.
        /// </summary>
        public virtual void Validate()
        {
            if (Amount > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Amount", 9.999999999E+07);
            }
            if (Amount < 0.01)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Amount", 0.01);
            }
        }
    }
}
