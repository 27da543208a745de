/*
 * Postal address for a sale contract, with a fixed contract version of "1".
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class Address
    {
        public string City { get; set; }

        public string Country { get; set; }

        public string Line1 { get; set; }

        public string Line2 { get; set; }

        public string State { get; set; }

        public string ZipCode { get; set; }

        /// <summary>
        /// Nullable, but it starts as false, so it is null only when set so.
        /// </summary>
        public bool? Residential { get; set; } = false;
        
        public string Version => "1";
    }
}
