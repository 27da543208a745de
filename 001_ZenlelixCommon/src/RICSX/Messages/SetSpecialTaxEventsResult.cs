/*
 * Returns the stored tax events, each stamped with a tenant id. Dates and ApplyToEverything are
 * nullable here, and product conditions keep only type, tax id and rate, with no threshold fields.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetSpecialTaxEventsResult : BrabenixXResponse
    {
        public List<TaxEvent> TaxEvents { get; set; }

        public class TaxEvent
        {
            public string Name { get; set; }

            public string EventId { get; set; }

            public List<string> LocationIds { get; set; }

            public List<string> ApplicableTaxIds { get; set; }

            public DateTime? StartDate { get; set; }

            public DateTime? EndDate { get; set; }

            public bool? ApplyToEverything { get; set; }

            public List<ProductTaxConditions> ProductTaxes { get; set; }

            public string TenantId { get; set; }
        }

        public class ProductTaxConditions
        {
            public string ProductType { get; set; }

            public string TaxId { get; set; }

            /// <summary>
            /// This is a double rather than the request's decimal, so copying a rate across needs
            /// an explicit cast.
            /// </summary>
            public double? TaxRate { get; set; }
        }
    }
}
