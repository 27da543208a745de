/*
 * Describes one fee line of a fee report as a Newtonsoft JSON shape, binding each property to a
 * fixed camelCase key, and offers Validate so a caller can check the description length and the
 * amount range before use; FeeReportResponse carries a list of these.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public class FeeReportLineItem
    {
        /// <summary>
        /// Initializes a new instance of the FeeReportLineItem class.
        /// </summary>
        public FeeReportLineItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FeeReportLineItem class.
        /// </summary>
        public FeeReportLineItem(int? depositId = default(int?), string description = default(string), int? forMonth = default(int?), int? forYear = default(int?), double? amount = default(double?), System.DateTime? depositReceivedDate = default(System.DateTime?))
        {
            // The full constructor only copies its arguments and checks nothing, so an
            // out-of-range Amount or an overlong Description stays in the object until Validate is
            // called.
            DepositId = depositId;
            Description = description;
            ForMonth = forMonth;
            ForYear = forYear;
            Amount = amount;
            DepositReceivedDate = depositReceivedDate;
        }

        [JsonProperty(PropertyName = "depositId")]
        public int? DepositId { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "forMonth")]
        public int? ForMonth { get; set; }

        [JsonProperty(PropertyName = "forYear")]
        public int? ForYear { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public double? Amount { get; set; }

        [JsonProperty(PropertyName = "depositReceivedDate")]
        public System.DateTime? DepositReceivedDate { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null Description is skipped entirely; only a non-null value longer than 100
            // characters throws, with MaxLength and the limit 100.
            if (Description != null) {
                if (Description.Length > 100) {
                    throw new ValidationException(ValidationRules.MaxLength, "Description", 100);
                }
                if (Description.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "Description", 0);
                }
            }
            // Amount is nullable, so when it is null both lifted comparisons yield false and no
            // exception is raised. A value of 100000000.0 exceeds the maximum and throws
            // InclusiveMaximum naming "Amount". The range is symmetric, so negative values down to
            // -99999999.999999 pass.
            if (Amount > 99999999.999999) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Amount", 99999999.999999);
            }
            if (Amount < -99999999.999999) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Amount", -99999999.999999);
            }
        }
    }
}
