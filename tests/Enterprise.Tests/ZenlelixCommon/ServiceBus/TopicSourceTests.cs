using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using Zenlelix.Common.Integrations.ServiceBus;

namespace Enterprise.Tests.ZenlelixCommon.ServiceBus
{
    public class TopicSourceTests
    {
        [Fact]
        public void Send_publishes_the_JSON_body_with_Source_and_the_callers_metadata()
        {
            var saleId = Guid.NewGuid();
            var topic = new TopicSource(Constants.Brabenix9SaleCreatedTopic, StandIns.Hosts.ServiceBus.ConnectionString);

            topic.Send(new { SaleId = saleId, Total = 12.5m }, new Dictionary<string, object> { [Constants.Actions.ActionMessagePropertyName] = Constants.Actions.UpsertActionName });

            var message = StandIns.Hosts.ServiceBus.Messages.Single(m => m.Body.Contains(saleId.ToString()));
            Assert.Equal(Constants.Brabenix9SaleCreatedTopic, message.Topic);
            // The anonymous object's properties keep their names in the JSON body.
            Assert.Equal(12.5m, JObject.Parse(message.Body)["Total"].Value<decimal>());
            // TopicSource adds the Source property itself, set to the Brabenix9 source name, next
            // to the caller's properties.
            Assert.Equal(Constants.Brabenix9SourceName, message.Properties[Constants.SourceMessagePropertyName]);
            Assert.Equal(Constants.Actions.UpsertActionName, message.Properties[Constants.Actions.ActionMessagePropertyName]);
        }
    }
}
