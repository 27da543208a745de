/*
 * Returns price entries keyed by string. Each entry gives a pricing reference, UPC, location, last
 * update, active date range, primary flag, currency, optional amount, price type and in-store
 * flag.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class GetPriceResult : BrabenixXResponse
    {
		public Dictionary<string,List<PricingEntity>> PriceByUpc { get; set; }

		public class PricingEntity
        {
            public string PricingReference { get; set; }
            public string Upc { get; set; }
            public string LocationId { get; set; }
            public DateTime LastUpdated { get; set; }
            public DateRange ActiveDateRange { get; set; }
            public bool Primary { get; set; }
            public string Currency { get; set; }
            /// <summary>
            /// Amount is nullable, so an entry can exist without a price value.
            /// </summary>
            public decimal? Amount { get; set; }
            public string PriceType { get; set; }
            public bool InStoreOnly { get; set; }
        }

        /// <summary>
        /// Both ends of the active range are non-nullable, so an unset end reads as
        /// DateTime.MinValue.
        /// </summary>
        public class DateRange
        {
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
        }
    }
}
