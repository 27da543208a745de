/*
 * Request listing the order ids to ignore.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class IgnoreECommerceOrderParameters
    {
        public List<string> OrderIds { get; set; }
    }
}
