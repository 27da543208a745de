/*
 * Asks for prices per UPC. Each lookup has its own list of location ids and flags to limit results
 * to in-store or active prices.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetPriceParameters
	{
		public List<UpcPriceLookup> UpcLookups { get; set; }

		public class UpcPriceLookup
		{
			public string Upc { get; set; }
			public List<string> LocationIdList { get; set; }
			public bool InStoreOnly { get; set; }
			public bool ActiveOnly { get; set; }
		}
	}
}
