/*
 * Checks how LoyaltyCalculator values one line item according to its sale type, using a fixed line
 * whose figures lead to different totals, so the rule that was applied can be told apart.
 */
using Xunit;
using Zenlelix.Common.Integrations.ThirdPartyLoyalty;
using static Zenlelix.Common.Enumerations;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class LoyaltyCalculatorTests
    {
        /// <summary>
        /// AmountPaid 10.00, Quantity 3 and DiscountedPrice 4.50 give distinct results: the amount
        /// paid alone is 10.00, and quantity times discounted price is 13.50.
        /// </summary>
        private class Line : LoyaltyLineItem
        {
            public Line(TransactionSaleType type) { TransactionSaleTypeKey = (byte)type; }
            public decimal AmountPaid => 10.00m;
            public int Quantity => 3;
            public decimal DiscountedPrice => 4.50m;
            public byte TransactionSaleTypeKey { get; }
        }

        [Fact]
        public void Values_purchases_and_returns_by_amount_paid_or_discounted_price_and_nothing_else()
        {
            Assert.Equal(10.00m, LoyaltyCalculator.GetLoyaltyValue(new Line(TransactionSaleType.RegularSales)));
            Assert.Equal(10.00m, LoyaltyCalculator.GetLoyaltyValue(new Line(TransactionSaleType.Return)));
            // A layaway sale is valued at quantity times discounted price, 3 × 4.50 = 13.50.
            Assert.Equal(13.50m, LoyaltyCalculator.GetLoyaltyValue(new Line(TransactionSaleType.LayawaySale)));
            // A layaway payment is valued at zero.
            Assert.Equal(0.00m, LoyaltyCalculator.GetLoyaltyValue(new Line(TransactionSaleType.LayawayPayment)));
        }
    }
}
