/*
 * Returns identity ids as strings and, unlike the other results, does not derive from
 * BrabenixXResponse.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetUsersResult
    {
        public IEnumerable<string> BrabenixXIdentityIds { get; set; }
    }
}
