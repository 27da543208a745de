// Stand-in servers for the hosts the code talks to, on 127.0.0.1: the message gateway, the mail
// service, the MelroRia and TaldeTo card gateways, each under its own path prefix of one web
// server, and an AMQP listener standing in for Azure Service Bus. State is kept in memory.
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Hosts
{
    public sealed class StandInHosts : IAsyncDisposable
    {
        private WebApplication app;

        public GatewayHost Gateway { get; } = new GatewayHost();

        public MailgunHost Mailgun { get; } = new MailgunHost();

        public MelroRiaHost MelroRia { get; } = new MelroRiaHost();

        public TaldeToHost TaldeTo { get; } = new TaldeToHost();

        public ServiceBusHost ServiceBus { get; } = new ServiceBusHost();

        /// <summary>
        /// The web server's root, e.g. http://127.0.0.1:5080/; each stand-in lives under its prefix.
        /// </summary>
        public Uri BaseAddress { get; private set; }

        public Uri GatewayAddress => new Uri(BaseAddress, "gateway/");

        public Uri MailgunAddress => new Uri(BaseAddress, "mailgun/v3/");

        public Uri MelroRiaAddress => new Uri(BaseAddress, "melroria/");

        public Uri TaldeToAddress => new Uri(BaseAddress, "taldeto/");

        /// <summary>
        /// Starts the web server and the AMQP listener; a port of 0 takes a free one.
        /// </summary>
        public static async Task<StandInHosts> StartAsync(int httpPort = 0, int amqpPort = 0)
        {
            var hosts = new StandInHosts();
            var builder = WebApplication.CreateBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls("http://127.0.0.1:" + httpPort);
            hosts.app = builder.Build();
            hosts.Gateway.Map(hosts.app);
            hosts.Mailgun.Map(hosts.app);
            hosts.MelroRia.Map(hosts.app);
            hosts.TaldeTo.Map(hosts.app);
            await hosts.app.StartAsync();
            hosts.BaseAddress = new Uri(hosts.app.Urls.First().TrimEnd('/') + "/");
            await hosts.ServiceBus.StartAsync(amqpPort);
            return hosts;
        }

        /// <summary>
        /// Completes when the process is asked to stop (Ctrl+C or SIGTERM).
        /// </summary>
        public Task WaitForShutdownAsync()
        {
            return app.WaitForShutdownAsync();
        }

        public async ValueTask DisposeAsync()
        {
            await ServiceBus.DisposeAsync();
            await app.DisposeAsync();
        }
    }
}
