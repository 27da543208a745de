/*
 * Models locations returned by a lookup. Each location has a name, id, parent id, image URL,
 * tenant id, a flag for e-commerce fulfilment, and contact information with a nested address.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetLocationResult : BrabenixXResponse
	{
	    /// <summary>
	    /// LocationList and Locations are two separate sequences of the same Location type, and
	    /// each is filled only through its own setter.
	    /// </summary>
	    public IEnumerable<Location> LocationList { get; set; }
	    public IEnumerable<Location> Locations { get; set; }
		
		public class Location
		{
			public string Name { get; set; }
			public string LocationId { get; set; }
			/// <summary>
			/// ParentLocationId lets one location point to another by id.
			/// </summary>
			public string ParentLocationId { get; set; }
			public string ImageUrl { get; set; }
			public ContactInformation ContactInfo { get; set; }
			public bool ECommerceFulfillmentSource { get; set; }
			public string TenantId { get; set; }
		}

		public class ContactInformation
		{
			public string Company { get; set; }
			public string First { get; set; }
			public string Last { get; set; }
			public string Email { get; set; }
			public string Phone { get; set; }
			public Address Address { get; set; }
		}

		public class Address
		{
			public string Line1 { get; set; }
			public string Line2 { get; set; }
			public string City { get; set; }
			/// <summary>
			/// State, country and the residential flag are nullable, so an address can leave them
			/// unknown instead of falling to defaults.
			/// </summary>
			public CommonEnums.StateCodes? State { get; set; }
			public CommonEnums.CountryCodes? Country { get; set; }
			public string ZipCode { get; set; }
			public bool? Residential { get; set; }
		}
	}
}
