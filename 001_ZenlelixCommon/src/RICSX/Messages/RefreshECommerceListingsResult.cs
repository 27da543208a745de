/*
 * Reply from refreshing e-commerce listings: the BrabenixXResponse base plus a Message string.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class RefreshECommerceListingsResult : BrabenixXResponse 
    {
        public string Message { get; set; }
    }
}
