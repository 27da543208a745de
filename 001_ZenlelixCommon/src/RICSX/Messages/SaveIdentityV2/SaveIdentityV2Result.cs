/*
 * Adds the saved identity's id to BrabenixXResponse.
 */
using Zenlelix.Common.RICSAPI.Identities;

namespace Zenlelix.Common.RICSX.Messages.SaveIdentityV2
{
    public class SaveIdentityV2Result: BrabenixXResponse
    {
        public string IdentityId { get; set; }
    }
}
