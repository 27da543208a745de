/*
 * Adds the configured product item ids to BrabenixXResponse.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages.GetECommerceConfiguredProducts
{
    public class GetECommerceConfiguredProductsResults: BrabenixXResponse
    {
        public IEnumerable<string> ProductItemIds { get; set; }
    }
}
