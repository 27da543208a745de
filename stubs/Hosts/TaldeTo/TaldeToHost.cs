// Stand-in for the TaldeTo server: not written yet (its issue fills it in).
using Microsoft.AspNetCore.Builder;

namespace Hosts
{
    public class TaldeToHost
    {
        public void Map(WebApplication app)
        {
        }
    }
}
