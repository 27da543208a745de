/*
 * Reply listing taxes. Each tax carries its location ids, its description and a nullable rate,
 * which may be absent.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{

    public class GetTaxesResult : BrabenixXResponse
    {
        public class Tax
        {
            public List<string> LocationIds { get; set; }
            public string TaxId { get; set; }
            public string Description { get; set; }
            public decimal? TaxRate { get; set; }
        }

        public List<Tax> Taxes { get; set; }
    }
}
