/*
 * Response to a cancellation, adding only a text message to BrabenixXResponse.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CancelECommerceOrderResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
