/*
 * Reply to an order shipment: shared base plus a Message.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class ShipECommerceOrderResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
