/*
 * Carries customer search filters as lists of email addresses, birth dates, first names, last
 * names and phone numbers. Skip and Take are plain ints, so when they are not set they read as 0.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class GetCustomersParameters
    {
        public IEnumerable<string> EmailAddresses { get; set; }
        /// <summary>
        /// Birth dates travel as strings here, while GetCustomersResult.Customer holds DateOfBirth
        /// as a nullable DateTime.
        /// </summary>
        public IEnumerable<string> DateOfBirthList {get; set; }
        public IEnumerable<string> FirstNames { get; set; }
        public IEnumerable<string> LastNames { get; set; }
        public IEnumerable<string> PhoneNumbers { get; set; }
        public int Skip { get; set; }
        public int Take { get; set; }
    }
}
