using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// The context of the Set Customers endpoint comprised of the parameters and results objects.
    /// </summary>
    public class SetCustomersContext
    {
        /// <summary>
        /// Container of customer information passed in.
        /// </summary>
        public SetCustomersParameters Parameters { get; set; }

        /// <summary>
        /// Container of customer information returned.
        /// </summary>
        public SetCustomersResult Result { get; set; }
    }

    /// <summary>
    /// Container for customer information passed in to be saved in BRABENIX 9.
    /// </summary>
    public class SetCustomersParameters
    {
        /// <summary>
        /// Collection of Customers
        /// </summary>
        public IEnumerable<Customer> Customers { get; set; }

        /// <summary>
        /// Represents a BRABENIX customer record. Minimum fields required is accountname/first, eMailAddress.
        /// </summary>
        public class Customer
        {
            /// <summary>
            /// The customer Id. 
            /// A unique identifier used by the integration caller to relate it's internal customer id to BRABENIX 9.
            /// </summary>
            public string CustomerId { get; set; }

            /// <summary>
            /// The first name on the account. (Required)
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
            /// The email address of the account. (Required)
            /// </summary>
            public string EmailAddress { get; set; }

            /// <summary>
            /// The date of birth of the account.
            /// </summary>
            public DateTime? DateOfBirth { get; set; }
        }
    }
}
