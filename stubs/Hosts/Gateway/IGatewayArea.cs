// One area of the gateway stand-in (identities, tenants, products...): each class of this folder
// that implements it is made once and maps its messages and REST routes when the gateway starts.
namespace Hosts
{
    public interface IGatewayArea
    {
        void Map(GatewayHost gateway);
    }
}
