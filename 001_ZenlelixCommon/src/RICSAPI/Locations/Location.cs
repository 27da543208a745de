/*
 * Describes a location with its parent id, contact details and an e-commerce fulfillment flag, and
 * its id and name start as empty strings.
 */
namespace Zenlelix.Common.RICSAPI.Locations
{
    public class Location
    {
        public string ParentLocationId { get; set; }
        public string LocationId { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public LocationContact Contact { get; set; }
        public bool ECommerceFulfillmentSource { get; set; }
    }
}
