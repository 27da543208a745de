/*
 * One coupon applied in a sale, with its code, type, value, total and a fixed version of "1".
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class CouponLine
    {
        public CouponApplyToType ApplyToType { get; set; }

        public string CouponCode { get; set; }

        public string CouponId { get; set; }

        public CouponType CouponType { get; set; }

        /// <summary>
        /// CouponValue and Total are separate values; the class derives neither from the other.
        /// </summary>
        public decimal CouponValue { get; set; }

        public string Description { get; set; }

        public string LoyaltyCouponCode { get; set; }

        public CouponOrderItemsByType OrderItemsByType { get; set; }

        public decimal Total { get; set; }

        public string Version => "1";
    }
}
