/*
 * Read-only view of a sale line's paid amount, quantity, discounted price and sale type key, used
 * for loyalty.
 */
namespace Zenlelix.Common.Integrations.ThirdPartyLoyalty
{
    public interface LoyaltyLineItem
    {
        decimal AmountPaid { get; }

        int Quantity { get; }

        decimal DiscountedPrice { get; }

        byte TransactionSaleTypeKey { get; }
    }
}
