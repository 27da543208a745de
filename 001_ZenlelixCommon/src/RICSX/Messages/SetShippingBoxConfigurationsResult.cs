/*
 * Reply to box configuration: shared base plus a Message string.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class SetShippingBoxConfigurationsResult : BrabenixXResponse
    {
        public string Message { get;  set; }
    }
}
