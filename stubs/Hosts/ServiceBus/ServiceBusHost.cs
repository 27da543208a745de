// Stand-in for Azure Service Bus: not written yet (its issue fills it in).
using System;
using System.Threading.Tasks;

namespace Hosts
{
    public class ServiceBusHost : IAsyncDisposable
    {
        public string ConnectionString { get; private set; }

        public Task StartAsync(int port)
        {
            return Task.CompletedTask;
        }

        public ValueTask DisposeAsync()
        {
            return ValueTask.CompletedTask;
        }
    }
}
