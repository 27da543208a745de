/*
 * Packs an integration name, URL, HTTP method, headers and message list into one
 * SetThirdPartyCallData request and posts it synchronously through the injected client.
 */
using Zenlelix.Common.RICSX.Messages;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Clients
{
    public class ThirdPartyClient
    {
        private BrabenixXClient BrabenixXClient { get; set; }

        public ThirdPartyClient(BrabenixXClient client)
        {
            this.BrabenixXClient = client;
        }
        /// <summary>
        /// Headers is a dictionary, so each header name carries one value. The messages sequence is
        /// forwarded without being enumerated here.
        /// </summary>
        public SetThirdPartyCallDataResult SetThirdPartyCallData(string integrationName, string url, string method, Dictionary<string, string> headers, IEnumerable<SetThirdPartyCallDataParameters.MessageData> messages)
        {
            SetThirdPartyCallDataParameters parameters = new SetThirdPartyCallDataParameters
            {
                Headers = headers,
                IntegrationName = integrationName,
                Messages = messages,
                Method = method,
                Url = url
            };

            return this.BrabenixXClient.Post<SetThirdPartyCallDataResult>("SetThirdPartyCallData", parameters, BrabenixXApplications.Other);
        }
    }
}
