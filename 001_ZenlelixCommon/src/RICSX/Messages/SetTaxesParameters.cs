/*
 * Defines taxes, each with an id, a description, a list of locations, an optional rate and
 * threshold, an enabled flag, and overrides of rate and threshold per product type.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetTaxesParameters
    {
        public List<Tax> Taxes { get; set; }

        public class Tax
        {
            public List<string> LocationIds { get; set; }

            public string TaxId { get; set; }

            public string Description { get; set; }

            public decimal? TaxRate { get; set; }

            public decimal? Threshold { get; set; }

            public bool? OnlyTaxAboveThreshold { get; set; }

            /// <summary>
            /// A plain bool, so a tax is disabled unless this is set.
            /// </summary>
            public bool IsEnabled { get; set; }

            public List<ProductTaxConditions> ProductTaxes { get; set; }
        }

        /// <summary>
        /// Unlike the special-event conditions this has no TaxId, and it appears only inside a
        /// Tax's ProductTaxes list.
        /// </summary>
        public class ProductTaxConditions
        {
            public string ProductType { get; set; }

            public decimal? TaxRate { get; set; }

            public decimal? Threshold { get; set; }

            public bool? OnlyTaxAboveThreshold { get; set; }
        }
    }
}
