// Stand-in for the Mailgun server: not written yet (its issue fills it in).
using Microsoft.AspNetCore.Builder;

namespace Hosts
{
    public class MailgunHost
    {
        public void Map(WebApplication app)
        {
        }
    }
}
