/*
 * Reply to an adapter stop: shared base plus a Message.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class StopECommerceAdapterResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
