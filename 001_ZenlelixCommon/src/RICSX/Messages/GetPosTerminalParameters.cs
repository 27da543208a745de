/*
 * Identifies a terminal by location id and terminal id.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class GetPosTerminalParameters
    {
        public string LocationId { get; set; }
        public string TerminalId { get; set; }
    }
}
