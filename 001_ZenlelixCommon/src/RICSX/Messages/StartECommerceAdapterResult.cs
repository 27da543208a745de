/*
 * Reply to an adapter start: shared base plus a Message.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class StartECommerceAdapterResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
