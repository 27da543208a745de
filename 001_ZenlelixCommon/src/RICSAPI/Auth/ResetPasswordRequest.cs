/*
 * Carries a password reset for one identity, and all three strings start empty rather than null.
 */
namespace Zenlelix.Common.RICSAPI.Auth
{
    public class ResetPasswordRequest
    {
        public string ConfirmPassword { get; set; } = string.Empty;
        public string IdentityId { get; set; } = string.Empty;
        public string NewPassword { get; set; } = string.Empty;
    }
}
