/*
 * Reply to an order status update: shared base plus a Message.
 */
namespace Zenlelix.Common.RICSX.Messages.UpdateECommerceOrderStatus
{
    public class UpdateECommerceOrderStatusResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
