using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	/// <summary>
	/// Replaces or adds location pairs for one vendor and adapter.
	/// </summary>
	public class MapECommerceLocationsParameters
	{
		public string Vendor { get; set; }
		public string AdapterLabel { get; set; }

		/// <summary>
		/// location mapping, BRABENIX location ID -> external location id
		/// </summary>
		public Dictionary<string, string> BrabenixToECommerceLocationMap { get; set; }
	}
}
