/*
 * Full record of one payment transaction as exchanged in JSON: identifiers, audit users and
 * timestamps, amount breakdowns, processing codes, card and EMV data, issuer, AVS and CVV results,
 * and nested shipping, account-holder and reconciliation objects. Every member is nullable, so a
 * partly filled payload deserializes without error and absent fields read as null. Validate checks
 * none of the scalar fields itself; it only walks into the three nested objects.
 * TransactionDetailsResponse.Validate reaches this class the same way.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace MelroRia.Models
{
    public class Transaction
    {

        /// <summary>
        /// Newtonsoft.Json uses this public parameterless constructor when deserializing and then
        /// sets each property from its attribute name.
        /// </summary>
        public Transaction()
        {
        }

        /// <summary>
        /// Every argument is optional and is assigned to the matching property without checks, so
        /// building an invalid transaction succeeds; only Validate catches problems, and only in
        /// the nested objects.
        /// </summary>
        public Transaction(long? transactionID = default(long?), long? referenceTransactionID = default(long?), string merchantIdentifier = default(string), string createUserName = default(string), string lastUpdateUserName = default(string), DateTime? createDateUtc = default(DateTime?), DateTime? captureDateUtc = default(DateTime?), DateTime? updateDateUtc = default(DateTime?), string createIpAddress = default(string), string updateIpaddress = default(string), string requestId = default(string), string customerId = default(string), int? status = default(int?), double? subtotalAmount = default(double?), double? taxAmount = default(double?), double? tipAmount = default(double?), double? totalAmount = default(double?), double? netSubtotalAmount = default(double?), double? netTaxAmount = default(double?), double? netTipAmount = default(double?), double? netTotalAmount = default(double?), int? processorType = default(int?), int? terminalId = default(int?), int? paymentMethod = default(int?), int? processingNetwork = default(int?), int? cardEntryContext = default(int?), int? cardEntryMethod = default(int?), string batchId = default(string), string batchItemId = default(string), string cardBin = default(string), string accountLast4 = default(string), string authCode = default(string), string terminalSerialNumber = default(string), string commercialCardType = default(string), string commercialCardCustomerCode = default(string), bool? level3DataSent = default(bool?), bool? level3DataIsSuccessful = default(bool?), string emvApplicationIdentifier = default(string), string emvApplicationName = default(string), string emvCryptogramType = default(string), string emvCryptogramValue = default(string), string emvVerificationType = default(string), double? cardBalanceAmount = default(double?), bool? signatureGathered = default(bool?), string issuerResponseCode = default(string), string issuerResponseDescription = default(string), string avsResponseCode = default(string), string avsResponseDescription = default(string), string cvvResponseCode = default(string), string cvvResponseDescription = default(string), ContactInformation shippingInformation = default(ContactInformation), AccountHolderInformation accountHolderInformation = default(AccountHolderInformation), ReconciliationDataWithLevel3 reconciliationData = default(ReconciliationDataWithLevel3))
        {
            TransactionID = transactionID;
            ReferenceTransactionID = referenceTransactionID;
            MerchantIdentifier = merchantIdentifier;
            CreateUserName = createUserName;
            LastUpdateUserName = lastUpdateUserName;
            CreateDateUtc = createDateUtc;
            CaptureDateUtc = captureDateUtc;
            UpdateDateUtc = updateDateUtc;
            CreateIpAddress = createIpAddress;
            UpdateIpaddress = updateIpaddress;
            RequestId = requestId;
            CustomerId = customerId;
            Status = status;
            SubtotalAmount = subtotalAmount;
            TaxAmount = taxAmount;
            TipAmount = tipAmount;
            TotalAmount = totalAmount;
            NetSubtotalAmount = netSubtotalAmount;
            NetTaxAmount = netTaxAmount;
            NetTipAmount = netTipAmount;
            NetTotalAmount = netTotalAmount;
            ProcessorType = processorType;
            TerminalId = terminalId;
            PaymentMethod = paymentMethod;
            ProcessingNetwork = processingNetwork;
            CardEntryContext = cardEntryContext;
            CardEntryMethod = cardEntryMethod;
            BatchId = batchId;
            BatchItemId = batchItemId;
            CardBin = cardBin;
            AccountLast4 = accountLast4;
            AuthCode = authCode;
            TerminalSerialNumber = terminalSerialNumber;
            CommercialCardType = commercialCardType;
            CommercialCardCustomerCode = commercialCardCustomerCode;
            Level3DataSent = level3DataSent;
            Level3DataIsSuccessful = level3DataIsSuccessful;
            EmvApplicationIdentifier = emvApplicationIdentifier;
            EmvApplicationName = emvApplicationName;
            EmvCryptogramType = emvCryptogramType;
            EmvCryptogramValue = emvCryptogramValue;
            EmvVerificationType = emvVerificationType;
            CardBalanceAmount = cardBalanceAmount;
            SignatureGathered = signatureGathered;
            IssuerResponseCode = issuerResponseCode;
            IssuerResponseDescription = issuerResponseDescription;
            AvsResponseCode = avsResponseCode;
            AvsResponseDescription = avsResponseDescription;
            CvvResponseCode = cvvResponseCode;
            CvvResponseDescription = cvvResponseDescription;
            ShippingInformation = shippingInformation;
            AccountHolderInformation = accountHolderInformation;
            ReconciliationData = reconciliationData;
        }


        /// <summary>
        /// No link between TransactionID and ReferenceTransactionID is checked: either may be null,
        /// and a reference equal to the transaction's own id is not rejected.
        /// </summary>
        [JsonProperty(PropertyName = "transactionID")]
        public long? TransactionID { get; set; }


        [JsonProperty(PropertyName = "referenceTransactionID")]
        public long? ReferenceTransactionID { get; set; }


        [JsonProperty(PropertyName = "merchantIdentifier")]
        public string MerchantIdentifier { get; set; }


        /// <summary>
        /// Audit user names are plain strings with no length rule in this class.
        /// </summary>
        [JsonProperty(PropertyName = "createUserName")]
        public string CreateUserName { get; set; }


        [JsonProperty(PropertyName = "lastUpdateUserName")]
        public string LastUpdateUserName { get; set; }


        /// <summary>
        /// The Utc in these names is not enforced: the class neither converts nor inspects
        /// DateTime.Kind, so values arrive however the serializer settings parse them.
        /// </summary>
        [JsonProperty(PropertyName = "createDateUtc")]
        public DateTime? CreateDateUtc { get; set; }


        [JsonProperty(PropertyName = "captureDateUtc")]
        public DateTime? CaptureDateUtc { get; set; }


        [JsonProperty(PropertyName = "updateDateUtc")]
        public DateTime? UpdateDateUtc { get; set; }


        [JsonProperty(PropertyName = "createIpAddress")]
        public string CreateIpAddress { get; set; }


        /// <summary>
        /// The JSON name keeps the lower-case a of updateIpaddress, unlike createIpAddress; the
        /// attribute fixes the wire name, so renaming the property does not change it.
        /// </summary>
        [JsonProperty(PropertyName = "updateIpaddress")]
        public string UpdateIpaddress { get; set; }


        [JsonProperty(PropertyName = "requestId")]
        public string RequestId { get; set; }


        /// <summary>
        /// CustomerId has no length cap here, although TerminalTokenRequest.Validate limits its own
        /// CustomerId to 100 characters.
        /// </summary>
        [JsonProperty(PropertyName = "customerId")]
        public string CustomerId { get; set; }


        /// <summary>
        /// Status and the other int? codes below (processor type, payment method, network, entry
        /// context and entry method) are raw numbers; this class has no enum mapping or range check
        /// for them.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int? Status { get; set; }


        /// <summary>
        /// Amounts are double? and stored as given: TotalAmount is not derived from its parts, so
        /// subtotal 10, tax 1 and tip 2 may arrive with any total.
        /// </summary>
        [JsonProperty(PropertyName = "subtotalAmount")]
        public double? SubtotalAmount { get; set; }


        [JsonProperty(PropertyName = "taxAmount")]
        public double? TaxAmount { get; set; }


        [JsonProperty(PropertyName = "tipAmount")]
        public double? TipAmount { get; set; }


        [JsonProperty(PropertyName = "totalAmount")]
        public double? TotalAmount { get; set; }


        /// <summary>
        /// The net figures are separate fields beside the gross ones; nothing here computes them or
        /// compares them with the gross amounts.
        /// </summary>
        [JsonProperty(PropertyName = "netSubtotalAmount")]
        public double? NetSubtotalAmount { get; set; }


        [JsonProperty(PropertyName = "netTaxAmount")]
        public double? NetTaxAmount { get; set; }


        [JsonProperty(PropertyName = "netTipAmount")]
        public double? NetTipAmount { get; set; }


        [JsonProperty(PropertyName = "netTotalAmount")]
        public double? NetTotalAmount { get; set; }


        [JsonProperty(PropertyName = "processorType")]
        public int? ProcessorType { get; set; }


        /// <summary>
        /// TerminalId is nullable here, whereas TerminalTokenRequest.TerminalId is a required int
        /// with a minimum of 1; this class accepts null or 0.
        /// </summary>
        [JsonProperty(PropertyName = "terminalId")]
        public int? TerminalId { get; set; }


        [JsonProperty(PropertyName = "paymentMethod")]
        public int? PaymentMethod { get; set; }


        [JsonProperty(PropertyName = "processingNetwork")]
        public int? ProcessingNetwork { get; set; }


        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }


        [JsonProperty(PropertyName = "cardEntryMethod")]
        public int? CardEntryMethod { get; set; }


        /// <summary>
        /// Batch identifiers are strings, so leading zeros and non-digit characters are kept as
        /// received.
        /// </summary>
        [JsonProperty(PropertyName = "batchId")]
        public string BatchId { get; set; }


        [JsonProperty(PropertyName = "batchItemId")]
        public string BatchItemId { get; set; }


        /// <summary>
        /// Unlike TransactionReportAccountDetails, which caps its BIN and last-four strings at 10
        /// characters, this class applies no length limits to card fields.
        /// </summary>
        [JsonProperty(PropertyName = "cardBin")]
        public string CardBin { get; set; }


        [JsonProperty(PropertyName = "accountLast4")]
        public string AccountLast4 { get; set; }


        [JsonProperty(PropertyName = "authCode")]
        public string AuthCode { get; set; }



        [JsonProperty(PropertyName = "terminalSerialNumber")]
        public string TerminalSerialNumber { get; set; }


        [JsonProperty(PropertyName = "commercialCardType")]
        public string CommercialCardType { get; set; }


        [JsonProperty(PropertyName = "commercialCardCustomerCode")]
        public string CommercialCardCustomerCode { get; set; }


        /// <summary>
        /// Both Level 3 flags have three states, with null distinct from false;
        /// Level3DataIsSuccessful is not forced to null when Level3DataSent is false.
        /// </summary>
        [JsonProperty(PropertyName = "level3DataSent")]
        public bool? Level3DataSent { get; set; }


        [JsonProperty(PropertyName = "level3DataIsSuccessful")]
        public bool? Level3DataIsSuccessful { get; set; }


        /// <summary>
        /// EMV fields are free-form strings carried through unchanged; none is parsed or validated
        /// here.
        /// </summary>
        [JsonProperty(PropertyName = "emvApplicationIdentifier")]
        public string EmvApplicationIdentifier { get; set; }


        [JsonProperty(PropertyName = "emvApplicationName")]
        public string EmvApplicationName { get; set; }


        [JsonProperty(PropertyName = "emvCryptogramType")]
        public string EmvCryptogramType { get; set; }


        [JsonProperty(PropertyName = "emvCryptogramValue")]
        public string EmvCryptogramValue { get; set; }


        [JsonProperty(PropertyName = "emvVerificationType")]
        public string EmvVerificationType { get; set; }


        /// <summary>
        /// CardBalanceAmount is nullable like the other amounts, so null means no balance was
        /// supplied, which differs from a zero balance.
        /// </summary>
        [JsonProperty(PropertyName = "cardBalanceAmount")]
        public double? CardBalanceAmount { get; set; }


        [JsonProperty(PropertyName = "signatureGathered")]
        public bool? SignatureGathered { get; set; }


        /// <summary>
        /// Issuer, AVS and CVV results each arrive as a code plus a description string; the class
        /// keeps them as separate fields and never derives one from the other.
        /// </summary>
        [JsonProperty(PropertyName = "issuerResponseCode")]
        public string IssuerResponseCode { get; set; }

        [JsonProperty(PropertyName = "issuerResponseDescription")]
        public string IssuerResponseDescription { get; set; }


        [JsonProperty(PropertyName = "avsResponseCode")]
        public string AvsResponseCode { get; set; }


        [JsonProperty(PropertyName = "avsResponseDescription")]
        public string AvsResponseDescription { get; set; }


        [JsonProperty(PropertyName = "cvvResponseCode")]
        public string CvvResponseCode { get; set; }


        [JsonProperty(PropertyName = "cvvResponseDescription")]
        public string CvvResponseDescription { get; set; }


        /// <summary>
        /// The three nested objects below are the only parts Validate inspects, and each only when
        /// it is non-null.
        /// </summary>
        [JsonProperty(PropertyName = "shippingInformation")]
        public ContactInformation ShippingInformation { get; set; }


        [JsonProperty(PropertyName = "accountHolderInformation")]
        public AccountHolderInformation AccountHolderInformation { get; set; }


        [JsonProperty(PropertyName = "reconciliationData")]
        public ReconciliationDataWithLevel3 ReconciliationData { get; set; }

        /// <summary>
        /// Checks run in the order shipping, account holder, reconciliation; the first nested
        /// Validate that throws stops the rest, and a transaction with all three null passes.
        /// </summary>
        public virtual void Validate()
        {

            if (this.ShippingInformation != null) {
                this.ShippingInformation.Validate();
            }
            if (this.AccountHolderInformation != null) {
                this.AccountHolderInformation.Validate();
            }
            if (this.ReconciliationData != null) {
                this.ReconciliationData.Validate();
            }
        }
    }
}
