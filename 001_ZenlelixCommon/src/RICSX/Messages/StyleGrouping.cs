/*
 * Groups Messages.ProductEntity records under one shared Style value.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class StyleGrouping
    {
        public string Style { get; set; }
        public IEnumerable<ProductEntity> Products { get; set; }
    }
}
