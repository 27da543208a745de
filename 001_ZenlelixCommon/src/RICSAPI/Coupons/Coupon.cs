/*
 * Describes a coupon for an organization: its code, value, active date range, tax flag, audit
 * stamps and the GTINs it covers. The three type fields use enums from Enumerations, which the
 * static using brings in.
 */
using System;
using System.Collections.Generic;
using static Zenlelix.Common.Enumerations;

namespace Zenlelix.Common.RICSAPI.Coupons
{
    public class Coupon
    {
        public string CouponId { get; set; }
        public string OrganizationId { get; set; }
        public string CouponCode { get; set; }
        public string Description { get; set; }
        public CouponType CouponTypeKey { get; set; }
        /// <summary>
        /// The value is nullable, so a coupon may carry no value at all.
        /// </summary>
        public decimal? CouponValue { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool? IsTaxable { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
        public CouponApplyToType CouponApplyToTypeKey { get; set; }
        public CouponOrderItemsByTypeKey CouponOrderItemsByTypeKey { get; set; }
        public string Comment { get; set; }
        public string Alert { get; set; }
        /// <summary>
        /// Gtins stays null until it is set, because no default collection is assigned.
        /// </summary>
        public IEnumerable<string> Gtins { get; set; }
    }
}
