/*
 * Request naming the vendor, seller and adapter label, plus the UPCs whose e-commerce listings are
 * to be removed.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class RemoveECommerceListingParameters
    {
        public string Vendor { get; set; }
        public IEnumerable<string> UpcsToRemove { get; set; }
        public string SellerId { get; set; }
        public string AdapterLabel { get; set; }
    }
}
