/*
 * Login email and password, plus the tenant id for which a token is requested.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CreateTokenParameters
    {
        public string EmailAddress { get; set; }

        public string Password { get; set; }

        public string TenantId { get; set; }
    }
}
