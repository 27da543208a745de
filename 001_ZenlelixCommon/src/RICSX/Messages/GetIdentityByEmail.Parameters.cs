/*
 * Request carrying the single email address to look up.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class GetIdentityByEmailParameters
    {
        public string EmailAddress { get; set; }
    }
}
