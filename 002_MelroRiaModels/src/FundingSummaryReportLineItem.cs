/*
 * Represents one deposit line of a funding summary report, with counts and money totals for sales,
 * refunds, chargebacks and returns and the gross, fee and net amounts, mapped to camelCase JSON
 * keys through Newtonsoft attributes. All properties are nullable and settable, so the object can
 * be filled by the deserializer or by the constructor. Validate enforces only length limits on the
 * two merchant strings and an inclusive range on the seven money totals; counts, DepositId and
 * DepositDate are never checked.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public class FundingSummaryReportLineItem
    {
        /// <summary>
        /// Initializes a new instance of the FundingSummaryReportLineItem
        /// class.
        /// </summary>
        public FundingSummaryReportLineItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FundingSummaryReportLineItem
        /// class.
        /// </summary>
        public FundingSummaryReportLineItem(int? depositId = default(int?), string merchantIdentifier = default(string), string merchantDisplayName = default(string), System.DateTime? depositDate = default(System.DateTime?), int? salesCount = default(int?), double? salesTotal = default(double?), int? refundCount = default(int?), double? refundTotal = default(double?), int? chargebackCount = default(int?), double? chargebackTotal = default(double?), int? returnCount = default(int?), double? returnTotal = default(double?), double? grossDeposit = default(double?), double? totalFees = default(double?), double? netDeposit = default(double?))
        {
            // The constructor assigns every argument without checking, so values outside the
            // Validate ranges are accepted here and rejected only if Validate runs later.
            DepositId = depositId;
            MerchantIdentifier = merchantIdentifier;
            MerchantDisplayName = merchantDisplayName;
            DepositDate = depositDate;
            SalesCount = salesCount;
            SalesTotal = salesTotal;
            RefundCount = refundCount;
            RefundTotal = refundTotal;
            ChargebackCount = chargebackCount;
            ChargebackTotal = chargebackTotal;
            ReturnCount = returnCount;
            ReturnTotal = returnTotal;
            GrossDeposit = grossDeposit;
            TotalFees = totalFees;
            NetDeposit = netDeposit;
        }

        [JsonProperty(PropertyName = "depositId")]
        public int? DepositId { get; set; }

        [JsonProperty(PropertyName = "merchantIdentifier")]
        public string MerchantIdentifier { get; set; }

        [JsonProperty(PropertyName = "merchantDisplayName")]
        public string MerchantDisplayName { get; set; }

        /// <summary>
        /// DepositDate is read by Newtonsoft from the depositDate key into a nullable DateTime, and
        /// Validate does not look at it.
        /// </summary>
        [JsonProperty(PropertyName = "depositDate")]
        public System.DateTime? DepositDate { get; set; }

        /// <summary>
        /// The counts are plain nullable ints with no range check, so a negative SalesCount or
        /// RefundCount still passes Validate.
        /// </summary>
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

        /// <summary>
        /// GrossDeposit, TotalFees and NetDeposit are stored independently; no code in this class
        /// derives NetDeposit from the other two or checks that the three agree.
        /// </summary>
        [JsonProperty(PropertyName = "grossDeposit")]
        public double? GrossDeposit { get; set; }

        [JsonProperty(PropertyName = "totalFees")]
        public double? TotalFees { get; set; }

        [JsonProperty(PropertyName = "netDeposit")]
        public double? NetDeposit { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Each string check runs only for a non-null value, so a missing MerchantIdentifier or
            // MerchantDisplayName passes, while a 101-character value throws MaxLength with the
            // limit 100.
            if (MerchantIdentifier != null) {
                if (MerchantIdentifier.Length > 100) {
                    throw new ValidationException(ValidationRules.MaxLength, "MerchantIdentifier", 100);
                }
                if (MerchantIdentifier.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "MerchantIdentifier", 0);
                }
            }
            if (MerchantDisplayName != null) {
                if (MerchantDisplayName.Length > 100) {
                    throw new ValidationException(ValidationRules.MaxLength, "MerchantDisplayName", 100);
                }
                if (MerchantDisplayName.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "MerchantDisplayName", 0);
                }
            }
            // Every money total must lie within ±99999999.99 inclusive: SalesTotal = 100000000.00
            // fails this test and throws InclusiveMaximum naming "SalesTotal", while -99999999.99
            // passes both tests. Checks run in declaration order and the first failure throws, so
            // a line with both SalesTotal and NetDeposit out of range reports only SalesTotal.
            if (SalesTotal > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "SalesTotal", 99999999.99);
            }
            if (SalesTotal < -99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "SalesTotal", -99999999.99);
            }
            if (RefundTotal > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "RefundTotal", 99999999.99);
            }
            if (RefundTotal < -99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "RefundTotal", -99999999.99);
            }
            // Chargeback and return totals accept either sign; the check limits magnitude only,
            // not direction.
            if (ChargebackTotal > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "ChargebackTotal", 99999999.99);
            }
            if (ChargebackTotal < -99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "ChargebackTotal", -99999999.99);
            }
            if (ReturnTotal > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "ReturnTotal", 99999999.99);
            }
            if (ReturnTotal < -99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "ReturnTotal", -99999999.99);
            }
            if (GrossDeposit > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "GrossDeposit", 99999999.99);
            }
            if (GrossDeposit < -99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "GrossDeposit", -99999999.99);
            }
            if (TotalFees > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalFees", 99999999.99);
            }
            if (TotalFees < -99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalFees", -99999999.99);
            }
            // NetDeposit is a nullable double, so when it is absent from the JSON both comparisons
            // are false and Validate ends without error; the same holds for every total above.
            if (NetDeposit > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "NetDeposit", 99999999.99);
            }
            if (NetDeposit < -99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "NetDeposit", -99999999.99);
            }
        }
    }
}
