/*
 * Returns the season's products as a sequence of StyleGrouping records.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetProductsBySeasonResult : BrabenixXResponse
	{
		public IEnumerable<StyleGrouping> Results { get; set; }
	}
}
