/*
 * The invoice part of a sale: line items, payments, gift card, house charge and shipping lines,
 * signature images and a tender total.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class InvoiceSyncContract
    {
        public byte[] AdditionalReceiptInformationSignatureImage { get; set; }

        /// <summary>
        /// GiftCardLines, HouseChargeLines and ShippingLines start as null, while Payments and
        /// LineItems start as empty lists.
        /// </summary>
        public IList<GiftCardLine> GiftCardLines { get; set; }

        public IList<HouseChargeLine> HouseChargeLines { get; set; }

        public IList<ShippingInformation> ShippingLines { get; set; }

        public byte[] SignatureImage { get; set; }

        public IList<Payment> Payments { get; set; } = new List<Payment>();

        public IList<InvoiceLineItemSyncContract> LineItems { get; set; } = new List<InvoiceLineItemSyncContract>();

        public string Version => "1";
        
        public decimal? TenderTotal { get; set; }
    }
}
