/*
 * One tender on an invoice, with card, gift card and account holder details, amounts and
 * identifiers, and version "1". Most fields are nullable, so a payment can leave the parts it
 * doesn't use empty.
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class Payment
    {
        public string AccountHolderFirstName { get; set; }

        public string AccountHolderFullName { get; set; }

        public string AccountHolderLastName { get; set; }

        public string ApplicationIdentifier { get; set; }

        public string ApprovalCode { get; set; }

        /// <summary>
        /// CardIssuer, GiftCardType, InputType and PaymentType are nullable enums, so "not set"
        /// stays distinct from each enum's default member.
        /// </summary>
        public CardIssuer? CardIssuer { get; set; }

        public string CardLast4 { get; set; }

        public string CardReader { get; set; }

        public int? ExpirationDateMonth { get; set; }

        public int? ExpirationDateYear { get; set; }

        public string GiftCardId { get; set; }

        public bool? GiftCardIsActivated { get; set; }

        public string GiftCardNumber { get; set; }

        public string GiftCardPin { get; set; }

        public GiftCardType? GiftCardType { get; set; }

        public InputType? InputType { get; set; }

        public string PaymentId { get; set; }

        public PaymentType? PaymentType { get; set; }

        public string ProcessingId { get; set; }

        /// <summary>
        /// A System.Uri, so it holds a parsed address rather than raw text.
        /// </summary>
        public System.Uri SignatureUrl { get; set; }

        public decimal? Subtotal { get; set; }

        public decimal? Tax { get; set; }

        public decimal? TenderGiven { get; set; }

        public decimal? TenderReceived { get; set; }

        public string TenderSubType { get; set; }

        /// <summary>
        /// TenderType and Total are not nullable; if never set, they hold the enum's default value
        /// and zero.
        /// </summary>
        public TenderType TenderType { get; set; }

        public decimal Total { get; set; }

        public string TransactionId { get; set; }

        public string Version => "1";
    }
}
