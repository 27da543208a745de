/*
 * Reply returning the new TerminalId alongside BrabenixXResponse's members.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CreatePosTerminalResult : BrabenixXResponse
    {
        public string TerminalId { get; set; }
    }
}
