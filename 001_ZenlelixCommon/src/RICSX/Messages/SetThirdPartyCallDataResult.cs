/*
 * Reply to third-party call registration: shared base plus a Message.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class SetThirdPartyCallDataResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
