/*
 * Reply to a listing removal: the shared base plus a Message string.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class RemoveECommerceListingResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
