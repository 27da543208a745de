// Taxes of the gateway stand-in, kept by tenant and tax id: SetTaxes stores them (giving an id to a
// tax without one) and GetTaxes answers those matching the tax ids and location ids asked for.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayTaxes : IGatewayArea
    {
        private readonly Dictionary<(string TenantId, string TaxId), JsonObject> taxes = new Dictionary<(string, string), JsonObject>();

        public void Map(GatewayHost gateway)
        {
            gateway.Message("SetTaxes", call =>
            {
                foreach (var tax in call.Objects("Taxes"))
                {
                    tax["TaxId"] = GatewayCall.Text(tax, "TaxId") ?? Guid.NewGuid().ToString();
                    taxes[(call.TenantId, GatewayCall.Text(tax, "TaxId"))] = tax;
                }
                return new { Taxes = call.Objects("Taxes") };
            });
            gateway.Message("GetTaxes", call =>
            {
                var taxIds = call.Body["TaxIds"] == null ? null : call.Texts("TaxIds").ToList();
                var locationIds = call.Body["LocationIds"] == null ? null : call.Texts("LocationIds").ToList();
                return new
                {
                    Taxes = taxes.Where(entry => entry.Key.TenantId == call.TenantId && (taxIds == null || taxIds.Contains(entry.Key.TaxId))
                        && (locationIds == null || (entry.Value["LocationIds"] as JsonArray ?? new JsonArray()).Any(id => locationIds.Contains(id?.ToString())))).Select(entry => entry.Value)
                };
            });
        }
    }
}
