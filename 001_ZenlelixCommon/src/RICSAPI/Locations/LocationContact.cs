/*
 * Holds the contact person and company for a location, with phone, email and a nested
 * LocationAddress.
 */
namespace Zenlelix.Common.RICSAPI.Locations
{
    public class LocationContact
    {
        public string CompanyName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public LocationAddress Address { get; set; }
    }
}
