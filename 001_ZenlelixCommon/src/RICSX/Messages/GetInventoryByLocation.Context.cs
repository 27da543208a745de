/*
 * Holds a GetInventoryByLocation request together with its reply.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class GetInventoryByLocationContext    {

        public GetInventoryByLocationParameters Parameters { get; set; }
        public GetInventoryByLocationResult Result { get; set; }
    }
}
