// The Service Bus stand-in's AMQP side: it opens every connection, session and link; a link
// to $cbs answers token puts, a link to any other address hands what it receives on as messages.
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Azure.Amqp;
using Microsoft.Azure.Amqp.Framing;
using Microsoft.Azure.Amqp.Transport;

namespace Hosts
{
    internal sealed class BrokerRuntime : IRuntimeProvider
    {
        private readonly Action<TopicMessage> keep;
        private readonly CbsResponder cbs = new CbsResponder();

        public BrokerRuntime(Action<TopicMessage> keep)
        {
            this.keep = keep;
        }

        public AmqpConnection CreateConnection(TransportBase transport, ProtocolHeader protocolHeader, bool isInitiator, AmqpSettings settings, AmqpConnectionSettings connectionSettings)
        {
            return new AmqpConnection(transport, protocolHeader, isInitiator, settings, connectionSettings);
        }

        public AmqpSession CreateSession(AmqpConnection connection, AmqpSessionSettings settings)
        {
            return new AmqpSession(connection, settings, this);
        }

        public AmqpLink CreateLink(AmqpSession session, AmqpLinkSettings settings)
        {
            if (!settings.IsReceiver())
            {
                var sender = new SendingAmqpLink(session, settings);
                cbs.AddReplyLink(sender);
                return sender;
            }
            settings.TotalLinkCredit = 100;
            settings.AutoSendFlow = true;
            // The SDK refuses to send a message larger than the size the broker's attach allows.
            settings.MaxMessageSize = 256 * 1024;
            var receiver = new ReceivingAmqpLink(session, settings);
            var address = ((Target)settings.Target).Address.ToString().TrimStart('/');
            receiver.RegisterMessageListener(message =>
            {
                if (address == CbsConstants.CbsAddress)
                {
                    cbs.Answer(message);
                }
                else
                {
                    // Messages are only kept here, where Service Bus would pass them on to the
                    // topic's subscriptions.
                    keep(new TopicMessage(address, ReadBody(message), message.ApplicationProperties.Map.ToDictionary(pair => pair.Key.ToString(), pair => pair.Value)));
                }
                receiver.AcceptMessage(message, false);
            });
            return receiver;
        }

        /// <summary>
        /// Every link opens at once here, with no check that its entity exists or that a token was
        /// put on $cbs for it; Service Bus refuses such links.
        /// </summary>
        public IAsyncResult BeginOpenLink(AmqpLink link, TimeSpan timeout, AsyncCallback callback, object state)
        {
            var opened = new TaskCompletionSource(state);
            opened.SetResult();
            callback?.Invoke(opened.Task);
            return opened.Task;
        }

        public void EndOpenLink(IAsyncResult result)
        {
        }

        private static string ReadBody(AmqpMessage message)
        {
            return Encoding.UTF8.GetString(message.DataBody.SelectMany(data => ((ArraySegment<byte>)data.Value).ToArray()).ToArray());
        }
    }
}
