/*
 * Asks about a list of UPCs and names which product properties to return.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class CheckProductExistsParameters
    {
        public IEnumerable<string> UpcList { get; set; }

        public IEnumerable<string> PropertiesToRetrieve { get; set; }
    }
}
