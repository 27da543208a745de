/*
 * Funding totals for a merchant deposit: gross, fee and net amounts, a deposit id and the date the
 * deposit was received. Validate keeps each of the three amounts between minus and plus
 * 99999999.99 inclusive and does not check the id or the date.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace MelroRia.Models
{
    public class TransactionDeposit
    {
        public TransactionDeposit()
        {
        }

        /// <summary>
        /// All arguments are optional and assigned without checks; call Validate afterwards to
        /// enforce the amount ranges.
        /// </summary>
        public TransactionDeposit(double? grossFundedAmount = default(double?), double? totalFeeAmount = default(double?), double? netFundedAmount = default(double?), int? merchantDepositId = default(int?), DateTime? depositReceivedDate = default(DateTime?))
        {
            this.GrossFundedAmount = grossFundedAmount;
            this.TotalFeeAmount = totalFeeAmount;
            this.NetFundedAmount = netFundedAmount;
            this.MerchantDepositId = merchantDepositId;
            this.DepositReceivedDate = depositReceivedDate;
        }

        [JsonProperty(PropertyName = "grossFundedAmount")]
        public double? GrossFundedAmount { get; set; }


        [JsonProperty(PropertyName = "totalFeeAmount")]
        public double? TotalFeeAmount { get; set; }


        [JsonProperty(PropertyName = "netFundedAmount")]
        public double? NetFundedAmount { get; set; }


        [JsonProperty(PropertyName = "merchantDepositId")]
        public int? MerchantDepositId { get; set; }


        [JsonProperty(PropertyName = "depositReceivedDate")]
        public DateTime? DepositReceivedDate { get; set; }

        /// <summary>
        /// Comparisons on double? are lifted, so a null amount makes each test false and the amount
        /// passes. Amounts are checked in the order gross, fee, net, and the first out-of-range
        /// value throws.
        /// </summary>
        public virtual void Validate()
        {
            // Example: 100000000.00 exceeds 99999999.99 and throws InclusiveMaximum, while exactly
            // 99999999.99 passes because the bound is inclusive.
            if (this.GrossFundedAmount > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "GrossFundedAmount", 99999999.99);
            }
            if (this.GrossFundedAmount < -99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "GrossFundedAmount", -99999999.99);
            }
            if (this.TotalFeeAmount > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TotalFeeAmount", 99999999.99);
            }
            if (this.TotalFeeAmount < -99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TotalFeeAmount", -99999999.99);
            }
            // NetFundedAmount is range-checked on its own; nothing requires it to equal
            // GrossFundedAmount minus TotalFeeAmount.
            if (this.NetFundedAmount > 99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "NetFundedAmount", 99999999.99);
            }
            if (this.NetFundedAmount < -99999999.99) {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "NetFundedAmount", -99999999.99);
            }
        }
    }
}
