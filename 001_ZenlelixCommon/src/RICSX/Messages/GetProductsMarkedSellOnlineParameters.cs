/*
 * Asks for products marked to sell online, filtered by UPCs, with a flag for global data and long
 * Skip and Take counts.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class GetProductsMarkedSellOnlineParameters
    {
        public IEnumerable<string> Upcs { get; set; }
        public bool GetGlobalData { get; set; }
        public long Skip { get; set; }
        public long Take { get; set; }
    }
}
