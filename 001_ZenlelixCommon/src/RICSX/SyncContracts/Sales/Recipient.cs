/*
 * The person a sale goes to, with contact details, an optional company and an address.
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class Recipient
    {
        public Address Address { get; set; }

        public string Company { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string CustomerId { get; set; } = string.Empty;

        public string EmailAddress { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string PhoneNumber { get; set; }

        public string Version => "1";
    }
}
