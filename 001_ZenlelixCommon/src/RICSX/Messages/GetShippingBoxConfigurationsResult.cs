/*
 * Response listing box configurations, each a label with width, height and length as doubles and a
 * free-text Unit string for their measure.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetShippingBoxConfigurationsResult : BrabenixXResponse
	{
		public IEnumerable<BoxConfiguration> BoxConfigurations { get; set; }

		public class BoxConfiguration
		{
			public string Label { get; set; }
			public double Width { get; set; }
			public double Height { get; set; }
			public double Length { get; set; }
			public string Unit { get; set; }
		}
	}
}
