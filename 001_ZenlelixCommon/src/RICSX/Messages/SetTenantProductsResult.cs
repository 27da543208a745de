/*
 * Reply counting added and updated tenant products, with a Message.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class SetTenantProductsResult : BrabenixXResponse
    {
        public int Added { get; set; }
        public int Updated { get; set; }
        public string Message { get; set; }
    }
}
