/*
 * Price-setting request: a list of price entries. Each entry names the product by item id, pricing
 * reference or UPC, and gives a location, amount, currency, price type and an optional active
 * window.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetPriceParameters
    {
        public IEnumerable<PricingEntityInput> PriceList { get; set; }

        public class PricingEntityInput
        {
            public string ProductItemId { get; set; }
            public string PricingReference { get; set; }
            public string Upc { get; set; }
            public string LocationId { get; set; }
            public DateRange ActiveDateRange { get; set; }
            /// <summary>
            /// Nullable, so an entry can leave primary status unspecified. InStoreOnly is a plain
            /// bool and defaults to false.
            /// </summary>
            public bool? Primary { get; set; }
            public string Currency { get; set; }
            public decimal? Amount { get; set; }
            public string PriceType { get; set; }
            public bool InStoreOnly { get; set; }
        }

        /// <summary>
        /// Either bound may be null, and nothing here checks that StartDate precedes EndDate.
        /// </summary>
        public class DateRange
        {
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
        }
    }
}
