/*
 * Response to adding listings, adding only a text message to BrabenixXResponse.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class AddECommerceListingResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
