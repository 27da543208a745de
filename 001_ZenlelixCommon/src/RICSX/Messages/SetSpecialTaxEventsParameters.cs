/*
 * Defines tax events limited by date. Each names taxes and locations, a start and an end date, and
 * either a flag that applies it to everything or a list of conditions per product type, with a tax
 * id, a rate and a threshold.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetSpecialTaxEventsParameters
    {
        public List<TaxEvent> TaxEvents { get; set; }

        public class TaxEvent
        {
            public string Name { get; set; }

            public string EventId { get; set; }

            public List<string> ApplicableTaxIds { get; set; }

            public List<string> LocationIds { get; set; }

            /// <summary>
            /// StartDate and EndDate are required values here, though the result type makes them
            /// nullable.
            /// </summary>
            public DateTime StartDate { get; set; }

            public DateTime EndDate { get; set; }

            /// <summary>
            /// A plain bool, so it is false unless set.
            /// </summary>
            public bool ApplyToEverything { get; set; }

            public List<ProductTaxConditions> ProductTaxes { get; set; }
        }

        /// <summary>
        /// This version carries its own TaxId alongside the product type, and the rate, threshold
        /// and above-threshold flag are all optional.
        /// </summary>
        public class ProductTaxConditions
        {
            public string ProductType { get; set; }

            public string TaxId { get; set; }

            public decimal? TaxRate { get; set; }

            public decimal? Threshold { get; set; }

            public bool? OnlyTaxAboveThreshold { get; set; }
        }
    }
}
