// Products of the gateway stand-in, kept by tenant and UPC: SetProducts and SetTenantProducts store
// them; GetProductsByUpc, GetProductsByStyle, GetProductsBySeason, SearchProducts,
// CheckProductExists and GetProductCatalogSeasons read them back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayProducts : IGatewayArea
    {
        private static readonly string[] SearchedFields = { "Upc", "Sku", "Style", "Name", "Brand", "ShortDescription" };

        private readonly Dictionary<(string TenantId, string Upc), JsonObject> products = new Dictionary<(string, string), JsonObject>();

        public void Map(GatewayHost gateway)
        {
            gateway.Message("SetProducts", call =>
            {
                var (added, updated, errors) = Store(call);
                return new { Added = added, Updated = updated, Failed = errors.Count, Errors = errors };
            });
            gateway.Message("SetTenantProducts", call =>
            {
                var (added, updated, errors) = Store(call);
                return new { Added = added, Updated = updated, Message = $"{added} added, {updated} updated, {errors.Count} failed." };
            });
            gateway.Message("GetProductsByUpc", call => new
            {
                Products = Scope(call, null).Where(product => call.Texts("Upcs").Contains(Text(product, "Upc"))).Skip(call.Number("Skip")).Take(call.Number("Take"))
            });
            gateway.Message("GetProductsByStyle", call => new { Results = Styles(call, Scope(call, call.Text("TenantId"))) });
            gateway.Message("GetProductsBySeason", call => new
            {
                Results = Styles(call, Scope(call, call.Text("TenantId")).Where(product =>
                    string.Equals(Text(product, "Season"), call.Text("Season"), StringComparison.OrdinalIgnoreCase) && Text(product, "SeasonYear") == call.Text("SeasonYear")))
            });
            gateway.Message("SearchProducts", call => new
            {
                SearchTerm = call.Text("SearchTerm"),
                Styles = Styles(call, Scope(call, call.Text("TenantId")).Where(product =>
                    SearchedFields.Any(field => Text(product, field)?.Contains(call.Text("SearchTerm") ?? string.Empty, StringComparison.OrdinalIgnoreCase) == true)))
            });
            gateway.Message("CheckProductExists", call => new
            {
                ExistsResultsByUpc = call.Texts("UpcList").Distinct().ToDictionary(upc => upc, upc =>
                {
                    products.TryGetValue((call.TenantId, upc), out var product);
                    return new { Exists = product != null, PropertyInfo = call.Texts("PropertiesToRetrieve").ToDictionary(name => name, name => Text(product, name)) };
                })
            });
            gateway.Message("GetProductCatalogSeasons", call => new
            {
                Seasons = Scope(call, call.Text("TenantId")).Where(product => Text(product, "Season") != null)
                    .Select(product => new { Season = Text(product, "Season"), SeasonYear = Text(product, "SeasonYear") }).Distinct()
            });
        }

        /// <summary>
        /// Adds or replaces each product of the call by its tenant (the caller's when not given) and UPC.
        /// </summary>
        private (int Added, int Updated, List<string> Errors) Store(GatewayCall call)
        {
            int added = 0, updated = 0;
            var errors = new List<string>();
            foreach (var product in call.Objects("Products"))
            {
                var upc = Text(product, "Upc");
                if (string.IsNullOrWhiteSpace(upc))
                {
                    errors.Add($"The product named {Text(product, "Name")} has no Upc.");
                    continue;
                }
                var key = (Text(product, "TenantId") ?? call.TenantId, upc);
                product["TenantId"] = key.Item1;
                if (products.ContainsKey(key))
                {
                    updated++;
                }
                else
                {
                    added++;
                }
                products[key] = product;
            }
            return (added, updated, errors);
        }

        /// <summary>
        /// The products of the tenant (the caller's when not given), or of all tenants when the call asks.
        /// </summary>
        private IEnumerable<JsonObject> Scope(GatewayCall call, string tenantId)
        {
            return call.Text("AllTenants") == "true" ? products.Values : products.Where(entry => entry.Key.TenantId == (tenantId ?? call.TenantId)).Select(entry => entry.Value);
        }

        private static List<object> Styles(GatewayCall call, IEnumerable<JsonObject> found)
        {
            return found.GroupBy(product => Text(product, "Style")).Skip(call.Number("Skip")).Take(call.Number("Take"))
                .Select(style => (object)new { Style = style.Key, Products = style.ToList() }).ToList();
        }

        private static string Text(JsonObject product, string name)
        {
            return GatewayCall.Text(product, name);
        }
    }
}
