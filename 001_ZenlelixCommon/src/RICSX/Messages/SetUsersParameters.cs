/*
 * Request carrying user records, each with an identity id, login, first and last name, email and
 * phone number. The type itself requires none of them.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetUsersParameters
    {
        public IEnumerable<User> Users { get; set; }

        public class User
        {
            public string IdentityId { get; set; }
            public string Login { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Email { get; set; }
            public string PhoneNumber { get; set; }
        }


    }
}
