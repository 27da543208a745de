/*
 * Contract for publishing an object to a topic, with optional extra metadata that defaults to
 * null.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.Integrations.ServiceBus
{
    public interface ITopicSource
    {
        void Send(object message, IDictionary<string, object> additionalMetadata = null);
    }
}
