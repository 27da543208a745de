/*
 * Request naming the location and a description for a new terminal.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CreatePosTerminalParameters
    {
        public string LocationId { get; set; }
        public string Description { get; set; }
    }
}
