/*
 * Request naming a Vendor, an AdapterLabel, the adapter identifiers to import and one
 * DefaultConfiguration. That configuration's threshold and price offset are non-nullable, so
 * omitted values read 0.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class ImportECommerceAdapterProductsParameters
	{
		public string Vendor { get; set; }
		public string AdapterLabel { get; set; }
		public DefaultConfiguration DefaultListingConfiguration { get; set; }
		public IEnumerable<string> AdapterIdentifiersToImport { get; set; }

		public class DefaultConfiguration
		{
			public int InventoryThreshold { get; set; }
			public decimal FlatPriceOffset { get; set; }
			public string PricingStrategy { get; set; }
			public IEnumerable<string> LocationIdsToSellFrom { get; set; }
		}
	}
}
