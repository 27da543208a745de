/*
 * Returns products as a sequence of StyleGrouping records.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetProductsByStyleResult : BrabenixXResponse
	{
		public IEnumerable<StyleGrouping> Results { get; set; }
	}
}
