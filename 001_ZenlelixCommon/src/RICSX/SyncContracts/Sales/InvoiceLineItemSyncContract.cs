/*
 * One line of an invoice: product identifiers, quantity, price, transaction type, return details,
 * and its own lists of coupons, discounts, rewards and taxes.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class InvoiceLineItemSyncContract
    {
        public string AdapterIdentifier { get; set; }
        
        /// <summary>
        /// Coupons, Discounts and Rewards have no initializer and are null until assigned, while
        /// Taxes starts as an empty list; code that reads them should check for null first.
        /// </summary>
        public IList<CouponLine> Coupons { get; set; }

        public IList<DiscountLine> Discounts { get; set; }

        public string GlobalIdentifier { get; set; }

        public string InventoryLocationId { get; set; }

        public string LineItemId { get; set; }

        public decimal? PriceAdjustment { get; set; }

        public string ProductItemId { get; set; }

        public string ProductType { get; set; }

        public int Quantity { get; set; }

        /// <summary>
        /// Nullable, so lines that are not returns can leave it unset.
        /// </summary>
        public ReturnInventoryBehaviorType? ReturnInventoryBehaviorType { get; set; }

        public string ReturnReason { get; set; }

        public IList<RewardLine> Rewards { get; set; }

        public string SalesAssociateId { get; set; }

        public string SalesAssociateBrabenix9Id { get; set; }

        public TransactionType TransactionType { get; set; }

        public decimal UnitPrice { get; set; }

        public IList<TaxLine> Taxes { get; set; } = new List<TaxLine>();
        
        public string Version => "1";

        public string Sku { get; set; }

        public string Upc { get; set; }
    }
}
