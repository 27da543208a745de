/*
 * Exposes a shared Azure Service Bus client from Azure.Messaging.ServiceBus through one read-only
 * property.
 */
using Azure.Messaging.ServiceBus;

namespace Zenlelix.Common.Integrations.ServiceBus
{
    public interface IServiceBusClient
    {
        Azure.Messaging.ServiceBus.ServiceBusClient Instance { get; }
    }
}
