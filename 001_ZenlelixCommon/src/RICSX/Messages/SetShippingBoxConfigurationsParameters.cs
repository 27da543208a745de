/*
 * Request carrying a location's shipping box definitions: each box is a label with width, height
 * and length in one Unit string.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetShippingBoxConfigurationsParameters
    {
        public string LocationId { get; set; }
        public IEnumerable<BoxConfiguration> BoxConfigurations { get; set; }

        public class BoxConfiguration
        {
            public string Label { get; set; }
            /// <summary>
            /// Plain doubles, so an omitted dimension reads as 0.
            /// </summary>
            public double Width { get; set; }
            public double Height { get; set; }
            public double Length { get; set; }
            public string Unit { get; set; }
        }
    }
}
