/*
 * Pairs one SetUsersParameters request with its SetUsersResult so that both travel together.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class SetUsersContext
    {
        public SetUsersParameters Parameters { get; set; }
        public SetUsersResult Result { get; set; }
    }
}
