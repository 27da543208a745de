/*
 * Credential check reply: whether the credentials are valid, and which permissions are missing.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class ValidateECommerceAdapterCredentialsResult : BrabenixXResponse
    {
        public bool Valid { get; set; }
        public IEnumerable<string> MissingPermissions { get; set; }
    }
}
