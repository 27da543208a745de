/*
 * Base for Service Bus wrappers that defer building the Azure client until Instance is first read.
 * Lazy's default thread-safe mode builds one client per object, shared by all later reads.
 * Connection string errors surface only at that first read.
 */
using System;
using API = Azure.Messaging.ServiceBus;

namespace Zenlelix.Common.Integrations.ServiceBus
{
    public abstract class ServiceBusClient : IServiceBusClient
    {
        private readonly Lazy<API.ServiceBusClient> serviceBusClient;

        protected ServiceBusClient(string connectionString)
        {
            serviceBusClient = new Lazy<API.ServiceBusClient>(() =>
            {
                return new API.ServiceBusClient(connectionString);
            });
        }

        public API.ServiceBusClient Instance
        {
            get
            {
                return serviceBusClient.Value;
            }
        }
    }
}
