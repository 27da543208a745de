/*
 * Search reply that echoes the term and lists the matched products grouped by Style.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SearchProductsResult : BrabenixXResponse
    { 
        public string SearchTerm { get; set; }
        public List<StyleGrouping> Styles { get; set; } 
    }
}
