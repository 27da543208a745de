// A message the Service Bus stand-in kept: the topic it was sent to, its body and application properties.
using System.Collections.Generic;

namespace Hosts
{
    public class TopicMessage
    {
        public TopicMessage(string topic, string body, IDictionary<string, object> properties)
        {
            Topic = topic;
            Body = body;
            Properties = properties;
        }

        public string Topic { get; }

        public string Body { get; }

        public IDictionary<string, object> Properties { get; }
    }
}
