/*
 * Holds a CreatePosTerminal request together with its reply.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CreatePosTerminalContext
    {

        public CreatePosTerminalParameters Parameters { get; set; }
        public CreatePosTerminalResult Result { get; set; }
    }
}
