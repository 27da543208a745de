/*
 * One gift card on a sale, with its identifiers, type, value, PIN and version "1".
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class GiftCardLine
    {
        public string GiftCardId { get; set; }

        public string GiftCardNumber { get; set; }

        public GiftCardType GiftCardType { get; set; }

        public decimal GiftCardValue { get; set; }

        /// <summary>
        /// Nullable, so a line can mean activated, not activated, or unknown.
        /// </summary>
        public bool? IsActivated { get; set; }

        public string Pin { get; set; }

        public string SaleId { get; set; }

        public string TenantId { get; set; }

        public string Version => "1";
    }
}
