/*
 * Wraps a BrabenixXClient to request a token for a given tenant through its "CreateToken"
 * operation. It has a blocking form and an awaitable form, and both build identical parameters.
 */
using Zenlelix.Common.RICSX.Messages;
using System.Threading;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX.Clients
{
    public class AlphaClient
    {
        private BrabenixXClient BrabenixXClient { get; set; }

        public AlphaClient(BrabenixXClient client)
        {
            this.BrabenixXClient = client;
        }

        /// <summary>
        /// Only TenantId comes from the caller; EmailAddress and Password are fixed literals, so
        /// the tenant id is the only input that changes between calls.
        /// </summary>
        public CreateTokenResult CreateBrabenixTokenAtTenant(string tenantId)
        {
            var parameters = new CreateTokenParameters()
            {
                TenantId = tenantId,
                EmailAddress = "hack",
                Password = "hack"
            };

            return BrabenixXClient.Post<CreateTokenResult>("CreateToken", parameters);
        }

        /// <summary>
        /// Builds the same parameters as the blocking form and passes the token on, so the caller
        /// can cancel the pending post.
        /// </summary>
        public Task<CreateTokenResult> CreateBrabenixTokenAtTenantAsync(string tenantId, CancellationToken cancellationToken)
        {
            var parameters = new CreateTokenParameters()
            {
                TenantId = tenantId,
                EmailAddress = "hack",
                Password = "hack"
            };

            return BrabenixXClient.PostAsync<CreateTokenResult>("CreateToken", parameters, cancellationToken);
        }
    }
}
