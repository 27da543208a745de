/*
 * Categories of message failure. UnhandledError is zero, so a default value means an unhandled
 * error.
 */
namespace Zenlelix.Common.RICSX.Clients
{
    public enum MessageErrorType
    {
        UnhandledError = 0,
        Validation,
        Forbidden,
        Unauthorized,
        NotFound,
        Conflict,
        ThirdParty
    }
}
