/*
 * Builds MelroRia clients for an Elmeren endpoint in two ways. GetClient authenticates through a
 * delegating handler and caches one static client, so once it exists, later calls get it back
 * whatever endpoint or credentials they pass. GetClientWithHttpClient instead sends the
 * credentials as default request headers on a new HttpClient each call.
 */
using MelroRia;
using System;
using System.Net.Http;

namespace Zenlelix.Common.Integrations.Elmeren
{
    public static class ElmerenClientFactory
    {
        /// <summary>
        /// Cached by GetClient only; GetClientWithHttpClient builds a new client on each call.
        /// </summary>
        private static IMelroRiaClient client = null;
        public static IMelroRiaClient GetClient(string endpoint, string userName, string password)
        {
            if (client == null)
            {
                var handler = new ElmerenAuthenticationHandler(userName, password, string.Empty);
                client = new MelroRiaClient(new Uri(endpoint), new DelegatingHandler[] { handler });
            }
            return client;
        }
        public static IMelroRiaClient GetClientWithHttpClient(string endpoint, string userName, string password)
        {
            var HttpClient = new HttpClient();
            HttpClient.BaseAddress = new Uri(endpoint);

            HttpClient.DefaultRequestHeaders.Add("Username", userName);
            HttpClient.DefaultRequestHeaders.Add("Password", password);
            HttpClient.DefaultRequestHeaders.Add("Merchant", string.Empty);

            // Requests through this client wait up to 330 seconds, 5.5 minutes, before timing out.
            HttpClient.Timeout = TimeSpan.FromSeconds(330);
            return new MelroRiaClient(HttpClient, true);
        }
    }
}
