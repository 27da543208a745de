// E-commerce adapters of the gateway stand-in, kept by tenant, vendor and label: ConfigureECommerceAdapter
// stores one with its vendor's credentials, Start/StopECommerceAdapter run or stop it,
// UpdateECommerceSyncTime sets what it syncs and from when (kept as its AdapterStartDate), REST GET
// v1/ECommerce/GetECommerceAccounts and v1/amazon/accounts/{id} read them back; ValidateECommerceAdapterCredentials
// names the credentials missing of a vendor whose credentials its parameters carry (not Amazon's),
// CheckExistingAmazonId finds the tenant of a seller. The other e-commerce areas find adapters here and
// log their feeds and errors, which GetECommerceAdapterFeedHistory and GetECommerceErrors read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayECommerceAdapters : IGatewayArea
    {
        private static readonly Dictionary<string, string[]> Credentials = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            ["Shopify"] = new[] { "ApiKey", "ApiPassword", "StoreName" },
            ["WooCommerce"] = new[] { "ConsumerKey", "ConsumerSecret", "StoreUrl" },
            ["BigCommerce"] = new[] { "StoreId", "ClientId", "AccessToken" },
            ["Amazon"] = new[] { "SellerId", "MwsAuthorizationToken" }
        };

        private readonly List<JsonObject> accounts = new List<JsonObject>();
        private readonly List<(string AccountId, string Kind, DateTime At, JsonNode Entry)> feeds = new List<(string, string, DateTime, JsonNode)>();
        private readonly List<(string AccountId, string ReferenceType, string ReferenceValue, DateTime DateCreated, string Message)> errors
            = new List<(string, string, string, DateTime, string)>();

        /// <summary>
        /// The caller's adapter of the call's vendor, named by its AdapterLabel, else by SellerId, else by
        /// AccountId; null with an error when there is none.
        /// </summary>
        public JsonObject Find(GatewayCall call)
        {
            var (label, sellerId) = (call.Text("AdapterLabel"), call.Text("SellerId"));
            return accounts.FirstOrDefault(account => Text(account, "TenantId") == call.TenantId && Same(Text(account, "Vendor"), call.Text("Vendor"))
                    && (label != null ? Same(Text(account, "Label"), label) : sellerId != null ? Text(account, "SellerId") == sellerId : Text(account, "AccountId") == call.Text("AccountId")))
                ?? (JsonObject)call.Error("Adapter", $"No {call.Text("Vendor")} adapter of this tenant has this label, seller or account.");
        }

        /// <summary>
        /// Logs an entry (Inventory, Pricing, PendingOrders, FulfilledOrders or Products) to the feed of the
        /// adapter whose AccountId the account (or order) holds.
        /// </summary>
        public void Feed(JsonObject account, string kind, object entry)
        {
            var node = JsonSerializer.SerializeToNode(entry);
            node["UpdatedAt"] = DateTime.UtcNow;
            feeds.Add((Text(account, "AccountId"), kind, DateTime.UtcNow, node));
        }

        public void Fail(JsonObject account, string referenceType, string referenceValue, string message)
        {
            errors.Add((Text(account, "AccountId"), referenceType, referenceValue, DateTime.UtcNow, message));
        }

        public void Map(GatewayHost gateway)
        {
            gateway.Message("ConfigureECommerceAdapter", call =>
            {
                if (!Credentials.TryGetValue(call.Text("Vendor") ?? string.Empty, out var needed) || string.IsNullOrWhiteSpace(call.Text("Label")))
                {
                    return call.Error("Vendor", "Give a Label and one of the vendors " + string.Join(", ", Credentials.Keys) + ".");
                }
                if (Missing(call, needed).Any())
                {
                    return call.Error("Credentials", "Missing: " + string.Join(", ", Missing(call, needed)) + ".");
                }
                if (Same(call.Text("Vendor"), "Amazon") && accounts.Any(other => Same(Text(other, "Vendor"), "Amazon") && Text(other, "SellerId") == call.Text("SellerId") && Text(other, "TenantId") != call.TenantId))
                {
                    return call.Error("SellerId", "Another tenant has configured this Amazon seller.");
                }
                var account = accounts.FirstOrDefault(a => Text(a, "TenantId") == call.TenantId && Same(Text(a, "Vendor"), call.Text("Vendor")) && Same(Text(a, "Label"), call.Text("Label")));
                if (account == null)
                {
                    accounts.Add(account = new JsonObject { ["TenantId"] = call.TenantId, ["AccountId"] = Guid.NewGuid().ToString(), ["AccountStatus"] = "Stopped", ["DateCreated"] = DateTime.UtcNow });
                }
                foreach (var field in call.Body.ToList())
                {
                    account[field.Key] = field.Value?.DeepClone();
                }
                account["DateUpdated"] = DateTime.UtcNow;
                var result = account.DeepClone();
                result["Message"] = $"The {call.Text("Vendor")} adapter {call.Text("Label")} is configured.";
                return result;
            });
            gateway.Message("ValidateECommerceAdapterCredentials", call =>
            {
                if (Same(call.Text("Vendor"), "Amazon") || !Credentials.TryGetValue(call.Text("Vendor") ?? string.Empty, out var needed))
                {
                    return call.Error("Vendor", "This message takes no credentials of this vendor.");
                }
                return new { Valid = !Missing(call, needed).Any(), MissingPermissions = Missing(call, needed) };
            });
            foreach (var (message, status) in new[] { ("StartECommerceAdapter", "Running"), ("StopECommerceAdapter", "Stopped") })
            {
                gateway.Message(message, call =>
                {
                    var account = Find(call);
                    if (account == null)
                    {
                        return null;
                    }
                    account["AccountStatus"] = status;
                    account["DateUpdated"] = DateTime.UtcNow;
                    return new { Message = $"The adapter {Text(account, "Label")} is {status.ToLower()}." };
                });
            }
            gateway.Message("UpdateECommerceSyncTime", call =>
            {
                var account = Find(call);
                if (account == null)
                {
                    return null;
                }
                account["SyncOrders"] = call.Body["SyncOrders"]?.DeepClone();
                account["SyncInventory"] = call.Body["SyncInventory"]?.DeepClone();
                account["SyncPricing"] = call.Body["SyncPrice"]?.DeepClone() ?? account["SyncPricing"]?.DeepClone();
                account["AdapterStartDate"] = call.Body["SyncOrdersFrom"]?.DeepClone();
                return new { };
            });
            gateway.Rest("GET", "v1/ECommerce/GetECommerceAccounts", call => accounts.Where(account => Text(account, "TenantId") == call.TenantId).ToList());
            gateway.Rest("GET", "v1/amazon/accounts/{accountId}", call => accounts.FirstOrDefault(account =>
                Text(account, "TenantId") == call.TenantId && Same(Text(account, "Vendor"), "Amazon") && Text(account, "AccountId") == call.Path("accountId")));
            gateway.Message("CheckExistingAmazonId", call =>
            {
                var account = accounts.FirstOrDefault(a => Same(Text(a, "Vendor"), "Amazon") && Text(a, "SellerId") == call.Text("AmazonSellerId"));
                return new { Exists = account != null, TenantId = Text(account, "TenantId") };
            });
            gateway.Message("GetECommerceAdapterFeedHistory", call =>
            {
                var account = Find(call);
                if (account == null)
                {
                    return null;
                }
                var day = DateTime.Parse(call.Text("Day"), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal).Date;
                List<JsonNode> Kind(string kind) => call.Text(kind) == "false" ? null : feeds
                    .Where(feed => feed.AccountId == Text(account, "AccountId") && feed.Kind == kind && feed.At.Date == day)
                    .Skip(call.Number("Skip")).Take(call.Number("Take")).Select(feed => feed.Entry).ToList();
                return new { Inventory = Kind("Inventory"), Pricing = Kind("Pricing"), PendingOrders = Kind("PendingOrders"), FulfilledOrders = Kind("FulfilledOrders"), Products = Kind("Products") };
            });
            gateway.Message("GetECommerceErrors", call =>
            {
                var account = Find(call);
                return account == null ? null : new
                {
                    Vendor = Text(account, "Vendor"),
                    Errors = errors.Where(error => error.AccountId == Text(account, "AccountId") && (call.Text("ReferenceType") == null || Same(error.ReferenceType, call.Text("ReferenceType"))))
                        .Skip(call.Number("Skip")).Take(call.Number("Take"))
                        .Select(error => new { error.ReferenceType, error.ReferenceValue, error.DateCreated, Messages = new[] { error.Message } })
                };
            });
        }

        private static List<string> Missing(GatewayCall call, IEnumerable<string> needed)
        {
            return needed.Where(name => string.IsNullOrWhiteSpace(call.Text(name))).ToList();
        }

        private static bool Same(string one, string other)
        {
            return string.Equals(one, other, StringComparison.OrdinalIgnoreCase);
        }

        private static string Text(JsonNode node, string name)
        {
            return GatewayCall.Text(node, name);
        }
    }
}
