/*
 * Carries a merchant statement for one StatementMonth and StatementYear: identity fields, contact
 * details, several lists of line items, overall totals that mirror the per-deposit fields, and a
 * block of paging and outcome fields such as TotalCount, NextSkip, ResponseCode and
 * ResponseDetails. Json.NET builds it through the empty constructor and maps each property to its
 * camelCase key. The long constructor sets every field at once, including the Overall values whose
 * setters are private. Validate checks this object's own fields and calls Validate on each
 * non-null deposit, fee, chargeback and return entry and on ContactInformation, so one call covers
 * those nested members.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class MerchantStatementReportResponse
    {
        /// <summary>
        /// Used by the serializer. All properties, including the lists and the Overall totals,
        /// start null, so readers must guard against null lists rather than expect empty ones.
        /// </summary>
        public MerchantStatementReportResponse()
        {
        }

        /// <summary>
        /// All 29 parameters are optional and default to null. Outside code can set the Overall
        /// properties only here, because their setters are private, so a statement with totals must
        /// be built through this constructor. Lists are stored as the references passed in, so
        /// later changes to the caller's list show up in this object.
        /// </summary>
        public MerchantStatementReportResponse(string merchantDisplayName = default(string), IList<TransactionsByDayLineItem> transactionsByDayLineItems = default(IList<TransactionsByDayLineItem>), IList<TransactionsByPaymentMethodLineItem> transactionsByPaymentMethodLineItems = default(IList<TransactionsByPaymentMethodLineItem>), IList<MerchantStatementReportDepositLineItem> deposits = default(IList<MerchantStatementReportDepositLineItem>), IList<FeeReportLineItem> fees = default(IList<FeeReportLineItem>), IList<ChargebackReportLineItem> chargebacks = default(IList<ChargebackReportLineItem>), IList<AchReturnsReportLineItem> returns = default(IList<AchReturnsReportLineItem>), string merchantIdentifier = default(string), int? statementMonth = default(int?), int? statementYear = default(int?), ContactInformation contactInformation = default(ContactInformation), int? overallSalesCount = default(int?), double? overallSalesTotal = default(double?), int? overallRefundCount = default(int?), double? overallRefundTotal = default(double?), int? overallChargebackCount = default(int?), double? overallChargebackTotal = default(double?), int? overallReturnCount = default(int?), double? overallReturnTotal = default(double?), double? overallGrossDepositAmount = default(double?), double? overallTotalFees = default(double?), double? overallNetDepositAmount = default(double?), int? totalCount = default(int?), int? nextSkip = default(int?), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?))
        {
            MerchantDisplayName = merchantDisplayName;
            TransactionsByDayLineItems = transactionsByDayLineItems;
            TransactionsByPaymentMethodLineItems = transactionsByPaymentMethodLineItems;
            Deposits = deposits;
            Fees = fees;
            Chargebacks = chargebacks;
            Returns = returns;
            MerchantIdentifier = merchantIdentifier;
            StatementMonth = statementMonth;
            StatementYear = statementYear;
            ContactInformation = contactInformation;
            OverallSalesCount = overallSalesCount;
            OverallSalesTotal = overallSalesTotal;
            OverallRefundCount = overallRefundCount;
            OverallRefundTotal = overallRefundTotal;
            OverallChargebackCount = overallChargebackCount;
            OverallChargebackTotal = overallChargebackTotal;
            OverallReturnCount = overallReturnCount;
            OverallReturnTotal = overallReturnTotal;
            OverallGrossDepositAmount = overallGrossDepositAmount;
            OverallTotalFees = overallTotalFees;
            OverallNetDepositAmount = overallNetDepositAmount;
            TotalCount = totalCount;
            NextSkip = nextSkip;
            ActionGuid = actionGuid;
            IsSuccessful = isSuccessful;
            ResponseCode = responseCode;
            ResponseDetails = responseDetails;
            DurationInMilliseconds = durationInMilliseconds;
        }

        [JsonProperty(PropertyName = "merchantDisplayName")]
        public string MerchantDisplayName { get; set; }

        /// <summary>
        /// This list and TransactionsByPaymentMethodLineItems are carried as they are; Validate
        /// does not walk either of them.
        /// </summary>
        [JsonProperty(PropertyName = "transactionsByDayLineItems")]
        public IList<TransactionsByDayLineItem> TransactionsByDayLineItems { get; set; }

        [JsonProperty(PropertyName = "transactionsByPaymentMethodLineItems")]
        public IList<TransactionsByPaymentMethodLineItem> TransactionsByPaymentMethodLineItems { get; set; }

        /// <summary>
        /// Each entry is a MerchantStatementReportDepositLineItem. Validate checks the non-null
        /// entries and skips null ones.
        /// </summary>
        [JsonProperty(PropertyName = "deposits")]
        public IList<MerchantStatementReportDepositLineItem> Deposits { get; set; }

        [JsonProperty(PropertyName = "fees")]
        public IList<FeeReportLineItem> Fees { get; set; }

        [JsonProperty(PropertyName = "chargebacks")]
        public IList<ChargebackReportLineItem> Chargebacks { get; set; }

        [JsonProperty(PropertyName = "returns")]
        public IList<AchReturnsReportLineItem> Returns { get; set; }

        [JsonProperty(PropertyName = "merchantIdentifier")]
        public string MerchantIdentifier { get; set; }

        /// <summary>
        /// StatementMonth and StatementYear are plain nullable ints with no range check in
        /// Validate, so any value, for example 0 or 13, is accepted.
        /// </summary>
        [JsonProperty(PropertyName = "statementMonth")]
        public int? StatementMonth { get; set; }

        [JsonProperty(PropertyName = "statementYear")]
        public int? StatementYear { get; set; }

        [JsonProperty(PropertyName = "contactInformation")]
        public ContactInformation ContactInformation { get; set; }

        /// <summary>
        /// This property and the other Overall properties have private setters, so code outside the
        /// class cannot change them after construction; set them through the long constructor.
        /// </summary>
        [JsonProperty(PropertyName = "overallSalesCount")]
        public int? OverallSalesCount { get; private set; }

        [JsonProperty(PropertyName = "overallSalesTotal")]
        public double? OverallSalesTotal { get; private set; }

        [JsonProperty(PropertyName = "overallRefundCount")]
        public int? OverallRefundCount { get; private set; }

        [JsonProperty(PropertyName = "overallRefundTotal")]
        public double? OverallRefundTotal { get; private set; }

        [JsonProperty(PropertyName = "overallChargebackCount")]
        public int? OverallChargebackCount { get; private set; }

        [JsonProperty(PropertyName = "overallChargebackTotal")]
        public double? OverallChargebackTotal { get; private set; }

        [JsonProperty(PropertyName = "overallReturnCount")]
        public int? OverallReturnCount { get; private set; }

        [JsonProperty(PropertyName = "overallReturnTotal")]
        public double? OverallReturnTotal { get; private set; }

        [JsonProperty(PropertyName = "overallGrossDepositAmount")]
        public double? OverallGrossDepositAmount { get; private set; }

        [JsonProperty(PropertyName = "overallTotalFees")]
        public double? OverallTotalFees { get; private set; }

        [JsonProperty(PropertyName = "overallNetDepositAmount")]
        public double? OverallNetDepositAmount { get; private set; }

        /// <summary>
        /// TotalCount and NextSkip are stored exactly as received and are neither checked nor
        /// derived from the list sizes here.
        /// </summary>
        [JsonProperty(PropertyName = "totalCount")]
        public int? TotalCount { get; set; }

        [JsonProperty(PropertyName = "nextSkip")]
        public int? NextSkip { get; set; }

        /// <summary>
        /// ActionGuid, IsSuccessful, ResponseCode, ResponseDetails and DurationInMilliseconds form
        /// an outcome block that PostContractForSignatureResponse also carries under the same JSON
        /// keys.
        /// </summary>
        [JsonProperty(PropertyName = "actionGuid")]
        public System.Guid? ActionGuid { get; set; }

        [JsonProperty(PropertyName = "isSuccessful")]
        public bool? IsSuccessful { get; set; }

        [JsonProperty(PropertyName = "responseCode")]
        public int? ResponseCode { get; set; }

        [JsonProperty(PropertyName = "responseDetails")]
        public IList<ResponseDetail> ResponseDetails { get; set; }

        [JsonProperty(PropertyName = "durationInMilliseconds")]
        public long? DurationInMilliseconds { get; set; }

        /// <summary>
        /// Runs its checks in a fixed order and throws a Microsoft.Rest ValidationException at the
        /// first failure. The order is MerchantDisplayName length, each entry of Deposits, Fees,
        /// Chargebacks and Returns, MerchantIdentifier length, ContactInformation, and then the
        /// Overall totals. The transaction lists and ResponseDetails are not walked, and count
        /// fields are never checked.
        /// </summary>
        public virtual void Validate()
        {
            // A null name is skipped. Otherwise a name of 100 characters passes and one of 101
            // throws MaxLength.
            if (MerchantDisplayName != null)
            {
                if (MerchantDisplayName.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MerchantDisplayName", 100);
                }
                if (MerchantDisplayName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MerchantDisplayName", 0);
                }
            }
            // Each nested Validate can throw, which ends this loop and the rest of this method, so
            // a bad deposit hides any later problem in Fees or in the totals.
            if (Deposits != null)
            {
                foreach (var element in Deposits)
                {
                    // Null entries in the list are skipped rather than rejected.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
            if (Fees != null)
            {
                foreach (var element1 in Fees)
                {
                    if (element1 != null)
                    {
                        element1.Validate();
                    }
                }
            }
            if (Chargebacks != null)
            {
                foreach (var element2 in Chargebacks)
                {
                    if (element2 != null)
                    {
                        element2.Validate();
                    }
                }
            }
            if (Returns != null)
            {
                foreach (var element3 in Returns)
                {
                    if (element3 != null)
                    {
                        element3.Validate();
                    }
                }
            }
            // Has the same 100-character cap as MerchantDisplayName. It runs after the four lists,
            // so a too-long identifier is reported only if every list entry passes.
            if (MerchantIdentifier != null)
            {
                if (MerchantIdentifier.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MerchantIdentifier", 100);
                }
                if (MerchantIdentifier.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MerchantIdentifier", 0);
                }
            }
            // Checked only when present; a missing contact block passes.
            if (ContactInformation != null)
            {
                ContactInformation.Validate();
            }
            // The Overall totals use the same inclusive bound as the per-deposit fields,
            // 99,999,999.99 in either direction, and null totals compare false and pass. No check
            // ties these totals to the sums of the Deposits entries.
            if (OverallSalesTotal > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "OverallSalesTotal", 9.999999999E+07);
            }
            if (OverallSalesTotal < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "OverallSalesTotal", -9.999999999E+07);
            }
            if (OverallRefundTotal > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "OverallRefundTotal", 9.999999999E+07);
            }
            if (OverallRefundTotal < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "OverallRefundTotal", -9.999999999E+07);
            }
            if (OverallChargebackTotal > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "OverallChargebackTotal", 9.999999999E+07);
            }
            if (OverallChargebackTotal < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "OverallChargebackTotal", -9.999999999E+07);
            }
            if (OverallReturnTotal > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "OverallReturnTotal", 9.999999999E+07);
            }
            if (OverallReturnTotal < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "OverallReturnTotal", -9.999999999E+07);
            }
            if (OverallGrossDepositAmount > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "OverallGrossDepositAmount", 9.999999999E+07);
            }
            if (OverallGrossDepositAmount < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "OverallGrossDepositAmount", -9.999999999E+07);
            }
            if (OverallTotalFees > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "OverallTotalFees", 9.999999999E+07);
            }
            if (OverallTotalFees < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "OverallTotalFees", -9.999999999E+07);
            }
            if (OverallNetDepositAmount > 9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "OverallNetDepositAmount", 9.999999999E+07);
            }
            if (OverallNetDepositAmount < -9.999999999E+07)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "OverallNetDepositAmount", -9.999999999E+07);
            }
        }
    }
}
