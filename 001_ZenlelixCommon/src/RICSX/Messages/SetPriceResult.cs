/*
 * Reply to price setting: shared base plus a Message string.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class SetPriceResult : BrabenixXResponse
    {
        public string Message { get; set; }
    }
}
