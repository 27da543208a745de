/*
 * Reply returning the new IdentityId alongside BrabenixXResponse's members.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CreateIdentityResult : BrabenixXResponse
    {
        public string IdentityId { get; set; }
    }
}
