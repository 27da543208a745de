// Stand-in for the MelroRia server: not written yet (its issue fills it in).
using Microsoft.AspNetCore.Builder;

namespace Hosts
{
    public class MelroRiaHost
    {
        public void Map(WebApplication app)
        {
        }
    }
}
