/*
 * Product search request. Only SearchTerm can be set outside this assembly; the tenant scope and
 * the Take/Skip paging counts have internal setters.
 */
using System.Net.Http;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SearchProductsParameters
    {
        public string SearchTerm { get; set; }
        public string TenantId { get; internal set; }
        public bool? AllTenants { get; internal set; }
        public int Take { get; internal set; }
        public int Skip { get; internal set; }


    }
}
