// Stand-in for Azure Service Bus: an AMQP 1.0 listener on 127.0.0.1 that the SDK reaches with
// UseDevelopmentEmulator=true (plain AMQP); it keeps each message sent to a topic.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.Azure.Amqp;
using Microsoft.Azure.Amqp.Sasl;

namespace Hosts
{
    public class ServiceBusHost : IAsyncDisposable
    {
        private readonly ConcurrentQueue<TopicMessage> messages = new ConcurrentQueue<TopicMessage>();
        private AmqpConnectionListener listener;

        public string ConnectionString { get; private set; }

        public IReadOnlyCollection<TopicMessage> Messages => messages;

        /// <summary>
        /// Starts listening; a port of 0 takes a free one.
        /// </summary>
        public Task StartAsync(int port)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            // The SDK opens SASL with the mechanism MSSBCBS (no credentials: it authorizes later through $cbs).
            var sasl = new SaslTransportProvider { Versions = { new AmqpVersion(1, 0, 0) } };
            sasl.AddHandler(new SaslAnonymousHandler("MSSBCBS"));
            var settings = new AmqpSettings { RuntimeProvider = new BrokerRuntime(messages.Enqueue) };
            settings.TransportProviders.Add(sasl);
            listener = new AmqpConnectionListener(new[] { "amqp://127.0.0.1:" + port }, settings, new AmqpConnectionSettings { ContainerId = "servicebus-stand-in" });
            listener.Open();
            // The SDK keeps the Endpoint's port when UseDevelopmentEmulator is set; the key is not checked.
            ConnectionString = "Endpoint=sb://127.0.0.1:" + port + ";SharedAccessKeyName=StandIn;SharedAccessKey=unchecked;UseDevelopmentEmulator=true";
            return Task.CompletedTask;
        }

        public ValueTask DisposeAsync()
        {
            listener?.Close();
            return ValueTask.CompletedTask;
        }
    }
}
