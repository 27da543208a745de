/*
 * Tracks one customer's progress in a frequent buyer plan, with the dollars and quantity
 * accumulated and the creation and modification times, all nullable.
 */
using System;

namespace Zenlelix.Common.RICSAPI.FrequentBuyer
{
    public class FrequentBuyerCustomer
    {
        public Guid? CustomerId { get; set; }
        public Guid? FBPlanId { get; set; }
        public decimal? DollarsAccumulated { get; set; }
        public int? QuantityAccumulated { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }
    }
}
