/*
 * Holds one deposit row of a merchant statement as nullable values that Json.NET maps to and from
 * camelCase JSON keys: counts and money totals for sales, refunds, chargebacks and returns, plus
 * gross, fee and net amounts. Objects are filled either by the serializer through the empty
 * constructor or by the named-argument constructor, and no field is computed from another.
 * Validate holds the only logic. It checks each monetary total against one symmetric inclusive
 * range and throws on the first value outside it, while the counts, the id and the date are never
 * checked.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class MerchantStatementReportDepositLineItem
    {
        /// <summary>
        /// Left empty so the serializer can create the object and then assign properties from the
        /// JSON; every property starts as null.
        /// </summary>
        public MerchantStatementReportDepositLineItem()
        {
        }

        /// <summary>
        /// Every parameter is optional and defaults to null, so callers can pass by name only the
        /// fields they have. Values are stored exactly as given with no checks, so call Validate
        /// afterwards if the range rules matter.
        /// </summary>
        public MerchantStatementReportDepositLineItem(int? depositId = default(int?), System.DateTime? dateUtc = default(System.DateTime?), int? salesCount = default(int?), double? salesTotal = default(double?), int? refundCount = default(int?), double? refundTotal = default(double?), int? chargebackCount = default(int?), double? chargebackTotal = default(double?), int? returnCount = default(int?), double? returnTotal = default(double?), double? grossDepositAmount = default(double?), double? totalFees = default(double?), double? netDepositAmount = default(double?))
        {
            DepositId = depositId;
            DateUtc = dateUtc;
            SalesCount = salesCount;
            SalesTotal = salesTotal;
            RefundCount = refundCount;
            RefundTotal = refundTotal;
            ChargebackCount = chargebackCount;
            ChargebackTotal = chargebackTotal;
            ReturnCount = returnCount;
            ReturnTotal = returnTotal;
            GrossDepositAmount = grossDepositAmount;
            TotalFees = totalFees;
            NetDepositAmount = netDepositAmount;
        }

        /// <summary>
        /// These attributes fix the JSON key names, so renaming a C# property keeps the wire
        /// format. Changing a PropertyName string stops existing JSON that uses the old key from
        /// filling that property.
        /// </summary>
        [JsonProperty(PropertyName = "depositId")]
        public int? DepositId { get; set; }

        [JsonProperty(PropertyName = "dateUtc")]
        public System.DateTime? DateUtc { get; set; }

        [JsonProperty(PropertyName = "salesCount")]
        public int? SalesCount { get; set; }

        [JsonProperty(PropertyName = "salesTotal")]
        public double? SalesTotal { get; set; }

        [JsonProperty(PropertyName = "refundCount")]
        public int? RefundCount { get; set; }

        [JsonProperty(PropertyName = "refundTotal")]
        public double? RefundTotal { get; set; }

        [JsonProperty(PropertyName = "chargebackCount")]
        public int? ChargebackCount { get; set; }

        [JsonProperty(PropertyName = "chargebackTotal")]
        public double? ChargebackTotal { get; set; }

        [JsonProperty(PropertyName = "returnCount")]
        public int? ReturnCount { get; set; }

        [JsonProperty(PropertyName = "returnTotal")]
        public double? ReturnTotal { get; set; }

        [JsonProperty(PropertyName = "grossDepositAmount")]
        public double? GrossDepositAmount { get; set; }

        [JsonProperty(PropertyName = "totalFees")]
        public double? TotalFees { get; set; }

        [JsonProperty(PropertyName = "netDepositAmount")]
        public double? NetDepositAmount { get; set; }

        /// <summary>
        /// Each check is a lifted comparison on a nullable double, which is false when the value is
        /// null, so unset totals always pass. The limit 9.999999999E+07 equals 99,999,999.99 and is
        /// inclusive: 99,999,999.99 passes, 100,000,000 throws InclusiveMaximum and -100,000,000
        /// throws InclusiveMinimum. Checks run in property order and stop at the first failure, so
        /// the exception names only the earliest bad field.
        /// </summary>
        public virtual void Validate()
        {
            if (SalesTotal > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "SalesTotal", 9.999999999E+07);
            }
            if (SalesTotal < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "SalesTotal", -9.999999999E+07);
            }
            if (RefundTotal > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "RefundTotal", 9.999999999E+07);
            }
            if (RefundTotal < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "RefundTotal", -9.999999999E+07);
            }
            if (ChargebackTotal > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "ChargebackTotal", 9.999999999E+07);
            }
            if (ChargebackTotal < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "ChargebackTotal", -9.999999999E+07);
            }
            if (ReturnTotal > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "ReturnTotal", 9.999999999E+07);
            }
            if (ReturnTotal < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "ReturnTotal", -9.999999999E+07);
            }
            if (GrossDepositAmount > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "GrossDepositAmount", 9.999999999E+07);
            }
            if (GrossDepositAmount < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "GrossDepositAmount", -9.999999999E+07);
            }
            if (TotalFees > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalFees", 9.999999999E+07);
            }
            if (TotalFees < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalFees", -9.999999999E+07);
            }
            // The net amount gets the same range as the other totals; nothing here requires it to
            // equal gross minus fees, so such rows still pass.
            if (NetDepositAmount > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "NetDepositAmount", 9.999999999E+07);
            }
            if (NetDepositAmount < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "NetDepositAmount", -9.999999999E+07);
            }
        }
    }
}
