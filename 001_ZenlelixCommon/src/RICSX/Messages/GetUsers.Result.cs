using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{

    /// <summary>
    /// Unlike the other reply types, this does not derive from BrabenixXResponse, so it has no header.
    /// </summary>
    public class GetUsersToImportResult
    {
        public class User
        {
            public string BrabenixXIdentityId { get; set; }
            /// <summary>
            /// The BRABENIX user id is a Guid, while the identity id is a string.
            /// </summary>
            public Guid BrabenixUserId { get; set; }
            public String Login { get; set; }
            public String FirstName { get; set; }
            public String LastName { get; set; }
            public String Email { get; set; }
            public String PhoneNumber { get; set; }
        }

        public IEnumerable<User> Users { get; set; }
    }
}
