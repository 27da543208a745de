using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    /// <summary>
    /// Which items a coupon applies to.
    /// </summary>
    public enum CouponApplyToType
    {
        AllItems = 0,
        SelectedItem,
        SingleItem
    }

    /// <summary>
    /// Order in which items are ranked when choosing those to discount.
    /// </summary>
    public enum CouponOrderItemsByType
    {
        HighestPrice = 0,
        LowestPrice,
        SKU,
        Description,
        Color,
        Class,
        Brand
    }

    /// <summary>
    /// The type of coupon. This defines how the items will be discounted.
    /// </summary>
    public enum CouponType
    {
        /// <summary>
        /// Starts at 1, so 0 is not a coupon type.
        /// </summary>
        DollarAmount = 1,
        PercentageAmount = 2,
        QuantityAmount = 3
    }
}
