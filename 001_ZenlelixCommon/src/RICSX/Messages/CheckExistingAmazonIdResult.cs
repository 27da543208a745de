/*
 * Answer to the lookup: whether the id exists, and a tenant id.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CheckExistingAmazonIdResult : BrabenixXResponse
    {
        public bool Exists { get; set; }

        public string TenantId { get; set; }
    }
}
