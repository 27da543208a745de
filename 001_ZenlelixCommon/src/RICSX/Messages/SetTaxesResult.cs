/*
 * Returns the stored taxes. Rates stay decimal, but thresholds become double, and the tax-level
 * OnlyTaxAboveThreshold is a plain bool that reads as false when unset.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetTaxesResult : BrabenixXResponse
    {
        public List<Tax> Taxes { get; set; }

        public class Tax
        {
            public List<string> LocationIds { get; set; }

            public string TaxId { get; set; }

            public string Description { get; set; }

            public decimal? TaxRate { get; set; }

            public bool IsEnabled { get; set; }

            /// <summary>
            /// This is a double, while the request uses decimal, so copying a threshold across
            /// needs an explicit cast.
            /// </summary>
            public double? Threshold { get; set; }

            public bool OnlyTaxAboveThreshold { get; set; }

            public List<ProductTaxConditions> ProductTaxes { get; set; }

            /// <summary>
            /// Nested inside Tax here, unlike the request where it sits beside Tax, with both the
            /// rate and the threshold as nullable doubles.
            /// </summary>
            public class ProductTaxConditions
            {
                public string ProductType { get; set; }

                public double? TaxRate { get; set; }

                public double? Threshold { get; set; }

                public bool? OnlyTaxAboveThreshold { get; set; }
            }
        }
    }
}
