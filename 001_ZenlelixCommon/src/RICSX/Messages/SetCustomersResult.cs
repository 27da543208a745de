using Zenlelix.Common.RICSX;
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// Container used to return the results of the request.
    /// </summary>
    public class SetCustomersResult : BrabenixXResponse
    {
        /// <summary>
        /// Collection of customers.
        /// </summary>
        public IEnumerable<Customer> Customers { get; set; }


        /// <summary>
        /// Represents a BRABENIX customer record. Minimum fields required is accountname/first, eMailAddress.
        /// </summary>
        public class Customer
        {
            /// <summary>
            /// The first name on the account. 
            /// </summary>
            public string FirstName { get; set; }

            /// <summary>
            /// The last name on the account.
            /// </summary>
            public string LastName { get; set; }

            /// <summary>
            /// The phone number on the account.
            /// </summary>
            public string PhoneNumber { get; set; }

            /// <summary>
            /// The email address of the account. 
            /// </summary>
            public string EmailAddress { get; set; }

            /// <summary>
            /// The date of birth of the account.
            /// </summary>
            public DateTime? DateOfBirth { get; set; }

            /// <summary>
            /// The customer Id. 
            /// A unique identifier used by the integration caller to relate it's internal customer id to BRABENIX 9.
            /// </summary>
            public string CustomerId { get; set; }
        }
    }
}
