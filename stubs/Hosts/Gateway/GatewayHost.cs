// Stand-in for the Gateway server: not written yet (its issue fills it in).
using Microsoft.AspNetCore.Builder;

namespace Hosts
{
    public class GatewayHost
    {
        public void Map(WebApplication app)
        {
        }
    }
}
