/*
 * Returns the products found as a sequence of ProductEntity records.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class GetProductsByUpcResult : BrabenixXResponse
    {
	    public IEnumerable<ProductEntity> Products { get; set; }
    }
}
