/*
 * Carries the inputs for adding listings: a vendor, a seller id, an adapter label and the UPCs to
 * list.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class AddECommerceListingParameters
    {
        public string Vendor { get; set; }

        public IEnumerable<string> UpcsToList { get; set; }

        public string SellerId { get; set; }

        public string AdapterLabel { get; set; }
    }
}
