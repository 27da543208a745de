/*
 * Reply returning the created IdentityId alongside BrabenixXResponse's members.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CreateIdentityBrabenixResult : BrabenixXResponse
    {
        public string IdentityId { get; set; }
    }
}
