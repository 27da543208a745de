// Third-party call data of the gateway stand-in: SetThirdPartyCallData stores the integration's
// url, method, headers and messages by tenant and integration name.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayThirdParty : IGatewayArea
    {
        public ConcurrentDictionary<(string TenantId, string IntegrationName), JsonObject> CallData { get; }
            = new ConcurrentDictionary<(string, string), JsonObject>();

        public void Map(GatewayHost gateway)
        {
            gateway.Message("SetThirdPartyCallData", call =>
            {
                if (string.IsNullOrWhiteSpace(call.Text("IntegrationName")) || string.IsNullOrWhiteSpace(call.Text("Url")))
                {
                    return call.Error("IntegrationName", "Give an IntegrationName and a Url.");
                }
                CallData[(call.TenantId, call.Text("IntegrationName"))] = call.Body;
                return new { Message = $"Call data of {call.Text("IntegrationName")} set." };
            });
        }
    }
}
