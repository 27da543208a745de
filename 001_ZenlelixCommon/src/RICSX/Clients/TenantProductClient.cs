/*
 * Sends a batch of tenant products in one SetTenantProducts request through the injected client
 * and returns the pending reply task.
 */
using Zenlelix.Common.RICSX.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX.Clients
{
    public class TenantProductClient
    {
        private BrabenixXClient BrabenixXClient { get; set; }

        public TenantProductClient(BrabenixXClient client)
        {
            this.BrabenixXClient = client;
        }
        public Task<SetTenantProductsResult> SetTenantProduct(IEnumerable<SetTenantProductsParameters.TenantProductEntity> productList)
        {
            SetTenantProductsParameters parameters = new SetTenantProductsParameters
            {
                Products = productList
            };

            // Passes the default CancellationToken, so callers of this method cannot cancel the
            // request.
            return this.BrabenixXClient.PostAsync<SetTenantProductsResult>("SetTenantProducts", parameters, default);
        }
    }
}
