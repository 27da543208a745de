using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// A container that stores messages and detailed information on why an e-commerce
    /// entity configuration is not being processed.
    /// </summary>
    public class GetECommerceErrorsResult : BrabenixXResponse
    {
        /// <summary>
        /// The vendor the returned errors pertain to.
        /// </summary>
        public string Vendor { get; set; }

        /// <summary>
        /// A collection of errors.
        /// </summary>
        public IEnumerable<ECommerceError> Errors { get; set; }

        /// <summary>
        /// A container used to represent information about an error.
        /// </summary>
        public class ECommerceError
        {
            /// <summary>
            /// The type of reference (i.e.: Upc, Entity Level Configuration, Product Level
            /// Configuration, etc...).
            /// </summary>
            public string ReferenceType { get; set; }

            /// <summary>
            /// Includes the identifier associated with the reference type.
            /// </summary>
            public string ReferenceValue { get; set; }

            /// <summary>
            /// The date the error record was created, which implies the last time
            /// the error was attempted to be resolved.
            /// </summary>
            public DateTime DateCreated { get; set; }

            /// <summary>
            /// A collection of error messages.
            /// </summary>
            public IEnumerable<string> Messages { get; set; }
        }
    }
}
