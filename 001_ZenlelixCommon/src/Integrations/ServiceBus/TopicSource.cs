/*
 * Publishes objects to one Service Bus topic. Each Send opens a sender from the shared client,
 * serializes the object to JSON with Newtonsoft and tags it with a fixed Source property plus any
 * caller metadata. It then blocks until the send completes and closes the sender.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using API = Azure.Messaging.ServiceBus;

namespace Zenlelix.Common.Integrations.ServiceBus
{

    public class TopicSource : ServiceBusClient, ITopicSource
    {
        private readonly string topicName;

        public TopicSource(string topicName, string connectionString) : base(connectionString)
        {
            this.topicName = topicName;
        }

        public void Send(object message, IDictionary<string, object> additionalMetadata = null)
        {
            var sender = Instance.CreateSender(topicName);
            try
            {
                var serviceBusMessage = new API.ServiceBusMessage(JsonConvert.SerializeObject(message));
                // Added before the caller's metadata, so a caller key of Source makes the later
                // Add throw on the duplicate key.
                serviceBusMessage.ApplicationProperties.Add("Source", "Brabenix9");
                if (additionalMetadata != null && additionalMetadata.Any())
                {
                    foreach (var application in additionalMetadata)
                    {
                        serviceBusMessage.ApplicationProperties.Add(application.Key, application.Value);
                    }
                }
                // Wait blocks the caller and wraps any send failure in an AggregateException; the
                // finally block still closes the sender.
                sender.SendMessageAsync(serviceBusMessage).Wait();
            }
            finally
            {
                sender.CloseAsync().Wait();
            }
        }
    }
}
