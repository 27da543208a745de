/*
 * Request pairing one LocationId with a sequence of label strings, neither defaulted.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetShippingBoxConfigurationsParameters
	{
		public string LocationId { get; set; }
		public IEnumerable<string> Labels { get; set; }
	}
}
