// Answers the SDK's $cbs token puts with 200 on the reply link that the request names.
using System;
using System.Collections.Concurrent;
using Microsoft.Azure.Amqp;
using Microsoft.Azure.Amqp.Framing;

namespace Hosts
{
    internal sealed class CbsResponder
    {
        private readonly ConcurrentDictionary<string, SendingAmqpLink> replyLinks = new ConcurrentDictionary<string, SendingAmqpLink>();

        public void AddReplyLink(SendingAmqpLink link)
        {
            var address = ((Target)link.Settings.Target).Address.ToString();
            replyLinks[address] = link;
            link.Closed += (sender, e) => replyLinks.TryRemove(address, out _);
        }

        public void Answer(AmqpMessage request)
        {
            var response = AmqpMessage.Create();
            response.Properties.CorrelationId = request.Properties.MessageId;
            // Every put gets 200 here whatever the token holds; Service Bus rejects a token it
            // cannot validate.
            response.ApplicationProperties.Map[CbsConstants.PutToken.StatusCode] = 200;
            response.ApplicationProperties.Map[CbsConstants.PutToken.StatusDescription] = "OK";
            if (replyLinks.TryGetValue(request.Properties.ReplyTo.ToString(), out var link))
            {
                link.SendMessageNoWait(response, new ArraySegment<byte>(Guid.NewGuid().ToByteArray()), AmqpConstants.NullBinary);
            }
        }
    }
}
