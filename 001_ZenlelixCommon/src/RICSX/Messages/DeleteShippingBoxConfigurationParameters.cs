using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// Container used to send information about shipping box configurations to delete.
    /// </summary>
    public class DeleteShippingBoxConfigurationsParameters
    {
        /// <summary>
        /// The unique BRABENIX 9 location identifier to be used to select a Shipping Box Configuration.
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// List of labels to be used to select Shipping Box Configuration
        /// </summary>
        public IEnumerable<string> Labels { get; set; }
    }

    /// <summary>
    /// Container used to return the results of the request.
    /// </summary>
    public class DeleteShippingBoxConfigurationsResult : BrabenixXResponse
    {
        /// <summary>
        /// List of configurations that were delected as a result of the request.
        /// </summary>
        public IEnumerable<string> ConfigurationsDeleted { get; set; }
    }
}
