/*
 * Records one reward issued to a customer under a plan, with its amount or percent, the original
 * amount, expiry, action type key and timestamps, and all fields are nullable.
 */
using System;

namespace Zenlelix.Common.RICSAPI.FrequentBuyer
{
    public class FrequentBuyerReward
    {
        public Guid? FBRewardId { get; set; }
        public Guid? CustomerId { get; set; }
        public Guid? FBPlanId { get; set; }
        public decimal? RewardAmount { get; set; }
        public decimal? RewardPercent { get; set; }
        public decimal? OriginalAmount { get; set; }
        public DateTime? ExpiresOn { get; set; }
        public DateTime? CreatedOn { get; set; }
        public byte? FBActionTypeKey { get; set; }
        public DateTime? ModifiedOn { get; set; }
    }
}
