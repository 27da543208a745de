/*
 * Defines a frequent buyer plan for an organization: its name, type, reward amount, breakpoint and
 * cap, graduation plan id, receipt display flags, markdown and price limits, and expiry and grace
 * periods. Every field is nullable, so an unset value stays distinct from zero or false.
 */
using System;

namespace Zenlelix.Common.RICSAPI.FrequentBuyer
{
    public class FrequentBuyerPlan
    {
        public Guid? FBPlanId { get; set; }
        public Guid? OrganizationId { get; set; }
        public string FBName { get; set; }
        public string Summary { get; set; }
        /// <summary>
        /// The type keys are raw bytes rather than enums, so their meanings are not defined in this
        /// class.
        /// </summary>
        public byte? FBPlanTypeKey { get; set; }
        public decimal? RewardAmount { get; set; }
        public decimal? Breakpoint { get; set; }
        public decimal? MaxRewardAmount { get; set; }
        public Guid? GraduationPlanId { get; set; }
        public bool? IsActive { get; set; }
        public bool? IsDefaultPlan { get; set; }
        public byte? FBRewardAvailabilityTypeKey { get; set; }
        public bool? IsCreditClassesOnly { get; set; }
        public bool? IsDiscountFullPriceOnly { get; set; }
        public bool? IsRetainPartialCredit { get; set; }
        public bool? ReceiptShowAccumulation { get; set; }
        public bool? ReceiptShowAmtToGo { get; set; }
        public bool? ReceiptShowEstimatedReward { get; set; }
        public decimal? MaximumMarkdownPercent { get; set; }
        public int? RewardsExpireAfterDays { get; set; }
        public int? GracePeriodDays { get; set; }
        public decimal? MinimumAccumulatingPrice { get; set; }
        public decimal? PointsFactor { get; set; }
    }
}
