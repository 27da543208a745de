/*
 * Answer keyed by UPC string, where each entry says whether that product exists and holds property
 * values as name-to-value strings.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class CheckProductExistsResults : BrabenixXResponse
    {
        public IDictionary<string, ProductExists> ExistsResultsByUpc { get; set; }

        public class ProductExists
        {
            public bool Exists { get; set; }

            public IDictionary<string, string> PropertyInfo { get; set; }
        }
    }
}
