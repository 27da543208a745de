using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// Lists the location ids to look up.
    /// </summary>
    public class GetLocationParameters
    {
        public IEnumerable<string> LocationIds { get; set; }
    }
}
