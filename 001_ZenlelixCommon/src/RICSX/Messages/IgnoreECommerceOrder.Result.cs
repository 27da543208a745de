/*
 * Reply listing ignored order ids, with its own IsSuccess flag alongside the inherited members.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class IgnoreECommerceOrderResult : BrabenixXResponse
    {
        public IEnumerable<string> IgnoredOrderIds { get; set; }
        public bool IsSuccess { get; set; }
    }
}
