/*
 * Filters inventory by location, brand and a list of styles. Skip starts at 0, and Take starts at
 * 100 through the private MaxTake constant. The setters accept any other value, including null.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetInventoryByStyleParameters
	{
		private const long MaxTake = 100;
		public string LocationId { get; set; }
		public string Brand { get; set; }
		public List<string> Styles { get; set; }
		public long? Skip { get; set; } = 0;
		public long? Take { get; set; } = MaxTake;
	}
}
