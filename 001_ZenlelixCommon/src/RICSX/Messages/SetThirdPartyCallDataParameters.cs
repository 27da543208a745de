/*
 * Request registering a third-party call: an integration name, target URL, HTTP method and
 * headers, plus the messages that use it.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetThirdPartyCallDataParameters
    {
        public string IntegrationName { get; set; }
        public string Url { get; set; }
        public string Method { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        public IEnumerable<MessageData> Messages { get; set; }

        public class MessageData
        {
            public string MessageName { get; set; }
            /// <summary>
            /// Lets a single message name a URL other than the shared Url.
            /// </summary>
            public string OverrideUrl { get; set; }
        }
    }
}
