/*
 * Request naming a Vendor, an AdapterLabel and a SellerId, with two plain bool flags that read
 * false when omitted, plus a list of UPC strings.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class RefreshECommerceListingsParameters
	{
		public string Vendor { get; set; }
		public bool PriceUpdates { get; set; }
		public bool InventoryUpdates { get; set; }
		public IEnumerable<string> UpcList { get; set; }
		public string SellerId { get; set; }
		public string AdapterLabel { get; set; }
	}
}
