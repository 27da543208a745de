/*
 * Computes the monetary amount a line item contributes toward loyalty, based on its sale type.
 */
using System.Collections.Generic;
using System.Linq;

namespace Zenlelix.Common.Integrations.ThirdPartyLoyalty
{
    public class LoyaltyCalculator
    {
        /// <summary>
        /// Union drops duplicates; because it is a lazy query, each Contains call re-enumerates
        /// both source sets.
        /// </summary>
        public static readonly IEnumerable<byte> ApplicableSaleTypes = SaleTypeController.PurchaseTransactionSaleTypes.Union(SaleTypeController.ReturnTransactionSaleTypes);
        public static readonly IEnumerable<byte> TypesCalculatedByDiscountedPrice = new HashSet<byte>
        {
            (byte)Enumerations.TransactionSaleType.LayawaySale,
            (byte)Enumerations.TransactionSaleType.LayawayCancel,
            (byte)Enumerations.TransactionSaleType.SpecialOrderPickup
        };
        public static decimal GetLoyaltyValue(LoyaltyLineItem lineItem)
        {
            if (!ApplicableSaleTypes.Contains(lineItem.TransactionSaleTypeKey))
            {
                return 0.00m;
            }
            // Only reached for applicable types, so a discounted-price type outside
            // ApplicableSaleTypes still yields 0. Example: quantity 3 at a discounted price of
            // 4.50 gives 13.50.
            if (TypesCalculatedByDiscountedPrice.Contains(lineItem.TransactionSaleTypeKey))
            {
                return lineItem.Quantity * lineItem.DiscountedPrice;
            }
            return lineItem.AmountPaid;
        }
    }
}
