/*
 * Asks for stock of a list of UPCs at a location, with a flag to include unmapped products.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetInventoryByUpcParameters
	{
		public IEnumerable<string> UpcList { get; set; }
		public string LocationId { get; set; }
		public bool IncludeUnmappedProducts { get; set; }
	}
}
