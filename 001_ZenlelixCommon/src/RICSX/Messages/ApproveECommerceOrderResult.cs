/*
 * Response to an approval, adding only a text message to BrabenixXResponse.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class ApproveECommerceOrderResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
