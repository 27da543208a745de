/*
 * Request applying one status string to a list of order ids.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages.UpdateECommerceOrderStatus
{
    public class UpdateECommerceOrderStatusParameters
    {
        public List<string> OrderIds { get; set; }
        public string OrderStatus { get; set; }
    }
}
