/*
 * Requests the products that match a set of UPCs, paged by Skip and Take, with a nullable
 * all-tenants flag.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages.GetProductsByStyle
{
    public class GetProductsByUpcParameters
    {
        public bool? AllTenants { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
        public IEnumerable<string> Upcs { get; set; }
    }
}
