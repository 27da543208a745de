/*
 * Holds a postal address for a location contact, with a residential flag that defaults to false.
 */
namespace Zenlelix.Common.RICSAPI.Locations
{
    public class LocationAddress
    {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public bool Residential { get; set; }
    }
}
