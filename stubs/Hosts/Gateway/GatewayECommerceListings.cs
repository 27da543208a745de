// E-commerce listings of the gateway stand-in, kept by adapter: the store's product listings
// (PushECommerceListingData writes them; GetECommerceListingData, REST POST v1/ecommerceproducts/search
// and ImportECommerceAdapterProducts read them), their listing configurations by UPC
// (Set/GetECommerceListingConfiguration, ...BySku, GetECommerceConfiguredProducts, Add/RemoveECommerceListing,
// OverrideECommerceConfigurationIdentifiers), the store locations mapped to the tenant's (MapECommerceLocations)
// and the store's stock, which RefreshECommerceListings pushes from the tenant's stock less each threshold,
// with the retail price SetPrice gave. The tenant's stock by UPC and location comes from this stand-in's own
// message SetInventoryOnHand {Inventory: [{Upc, LocationId, OnHand, Cost}]}, as no client call sets it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace Hosts
{
    public class GatewayECommerceListings : IGatewayArea
    {
        private readonly Dictionary<string, List<JsonObject>> listings = new Dictionary<string, List<JsonObject>>();
        private readonly Dictionary<string, Dictionary<string, JsonObject>> configurations = new Dictionary<string, Dictionary<string, JsonObject>>();
        private readonly Dictionary<string, Dictionary<string, string>> locationMaps = new Dictionary<string, Dictionary<string, string>>();
        private readonly Dictionary<string, Dictionary<(string Upc, string LocationId), object>> storeStock = new Dictionary<string, Dictionary<(string, string), object>>();
        private readonly Dictionary<(string TenantId, string Upc, string LocationId), JsonObject> stock = new Dictionary<(string, string, string), JsonObject>();

        public void Map(GatewayHost gateway)
        {
            var adapters = gateway.Area<GatewayECommerceAdapters>();
            gateway.Message("SetInventoryOnHand", call =>
            {
                foreach (var item in call.Objects("Inventory"))
                {
                    stock[(call.TenantId, Text(item, "Upc"), Text(item, "LocationId"))] = item;
                }
                return new { };
            });
            gateway.Message("PushECommerceListingData", call =>
            {
                var account = adapters.Find(call);
                if (account == null)
                {
                    return null;
                }
                var store = Of(listings, account);
                var (pushed, notFound) = (new List<JsonObject>(), new List<object>());
                foreach (var listing in call.Objects("ProductListings"))
                {
                    var existing = store.FirstOrDefault(known => Text(known, "AdapterIdentifier") == Text(listing, "AdapterIdentifier"));
                    var knownVariants = Variants(existing).Select(variant => Text(variant, "AdapterIdentifier")).ToList();
                    var unknownVariants = Variants(listing).Select(variant => Text(variant, "AdapterIdentifier")).Where(id => id != null && !knownVariants.Contains(id)).ToList();
                    if (Text(listing, "AdapterIdentifier") != null && (existing == null || unknownVariants.Count > 0))
                    {
                        notFound.Add(new { AdapterIdentifier = Text(listing, "AdapterIdentifier"), ProductFound = existing != null, NotFoundVariantAdapterIdentifiers = unknownVariants });
                        continue;
                    }
                    foreach (var item in Variants(listing).Prepend(listing).Where(item => existing == null || Text(item, "AdapterIdentifier") == null))
                    {
                        item["AdapterIdentifier"] = Guid.NewGuid().ToString("N");
                    }
                    listing["ModifiedOn"] = DateTime.UtcNow.ToString("o");
                    store.Remove(existing);
                    store.Add(listing);
                    pushed.Add(listing);
                    adapters.Feed(account, "Products", new
                    {
                        Update = existing != null, Name = Text(listing, "Name"), AdapterIdentifier = Text(listing, "AdapterIdentifier"), VariantLabels = listing["VariantLabels"],
                        Variants = Variants(listing).Select(variant => new
                        {
                            Update = knownVariants.Contains(Text(variant, "AdapterIdentifier")), AdapterIdentifier = Text(variant, "AdapterIdentifier"),
                            GlobalIdentifier = Text(variant, "Upc"), VariantValues = variant["VariantValues"], Sku = Text(variant, "Sku")
                        })
                    });
                }
                return new { ProductListings = pushed, NotFoundProductListings = notFound };
            });
            gateway.Message("GetECommerceListingData", call =>
            {
                var account = adapters.Find(call);
                if (account == null)
                {
                    return null;
                }
                var ids = call.Texts("AdapterIdentifiers").ToList();
                var found = Of(listings, account).Where(listing => (ids.Count == 0 || Variants(listing).Prepend(listing).Any(item => ids.Contains(Text(item, "AdapterIdentifier"))))
                    && Has(Text(listing, "Name"), call.Text("SearchTitle")) && (call.Text("SearchVendor") == null || Variants(listing).Any(variant => Has(Text(variant, "Brand"), call.Text("SearchVendor"))))
                    && (call.Text("SearchModifiedAfter") == null || Date(Text(listing, "ModifiedOn")) > Date(call.Text("SearchModifiedAfter")))).ToList();
                var skip = int.TryParse(call.Text("PageCursor"), out var cursor) ? cursor : call.Number("Skip");
                var page = found.Skip(skip).Take(call.Number("Take")).ToList();
                return new
                {
                    ProductListings = page,
                    InventoryData = call.Text("GetInventoryData") != "true" ? null : page.SelectMany(Variants).ToDictionary(variant => Text(variant, "AdapterIdentifier"),
                        variant => Of(storeStock, account).Where(entry => entry.Key.Upc == Text(variant, "Upc")).Select(entry => entry.Value).ToList()),
                    PageCursor = skip + page.Count < found.Count ? (skip + page.Count).ToString() : null
                };
            });
            gateway.Rest("POST", "v1/ecommerceproducts/search", call =>
            {
                var account = adapters.Find(call);
                return account == null ? null : Of(listings, account).Where(listing => Is(Text(listing, "AdapterIdentifier"), call.Text("ProductAdapterIdentifier"))
                    && Has(Text(listing, "Name"), call.Text("SearchProductName")) && Variants(listing).Any(variant => Is(Text(variant, "AdapterIdentifier"), call.Text("VariantAdapterIdentifier"))
                        && (call.Text("VariantGtin") == null || new[] { "Upc", "Ean", "Gtin14" }.Any(name => Text(variant, name) == call.Text("VariantGtin")))
                        && Has(Text(variant, "ShortDescription") + " " + Text(variant, "LongDescription"), call.Text("SearchProductDescription"))
                        && Has(Text(variant, "Brand"), call.Text("SearchProductBrand")) && Has(Text(variant, "Sku"), call.Text("SearchVariantSku"))))
                    .Skip(call.Number("Skip")).Take(call.Number("Take")).ToList();
            });
            gateway.Message("SetECommerceListingConfiguration", call =>
            {
                var account = adapters.Find(call);
                var given = call.Objects("Configurations");
                if (account == null || given.Any(configuration => Text(configuration, "GlobalIdentifier") == null && Text(configuration, "ProductItemId") == null))
                {
                    return account == null ? null : call.Error("Configurations", "Each configuration needs a GlobalIdentifier or a ProductItemId.");
                }
                var set = given.Select(configuration =>
                {
                    var stored = Configuration(account, Text(configuration, "GlobalIdentifier") ?? Text(configuration, "ProductItemId"));
                    foreach (var field in configuration.ToList())
                    {
                        stored[field.Key] = field.Value?.DeepClone();
                    }
                    stored["Upc"] = Text(configuration, "GlobalIdentifier");
                    stored["FlatOffsetCost"] = configuration["FlatPriceOffset"]?.DeepClone();
                    stored["AdapterIdentifier"] = Text(configuration, "IdentifierOverride") ?? Text(stored, "AdapterIdentifier");
                    return stored;
                }).ToList();
                return new { Message = $"{set.Count} listing configurations set.", ListingConfigurations = set };
            });
            gateway.Message("GetECommerceListingConfiguration", call =>
            {
                var account = adapters.Find(call);
                if (account == null)
                {
                    return null;
                }
                var (all, upcs, ids) = (Of(configurations, account).Values, call.Texts("UpcList").ToList(), call.Texts("AdapterIdentifiers").ToList());
                // Version V2 sends product item ids in UpcList.
                var key = call.Text("Version") == "V2" ? "ProductItemId" : "Upc";
                return new
                {
                    ListingConfigurations = upcs.Count > 0 ? all.Where(configuration => upcs.Contains(Text(configuration, key), StringComparer.OrdinalIgnoreCase))
                        : ids.Count > 0 ? all.Where(configuration => ids.Contains(Text(configuration, "AdapterIdentifier")) || ids.Contains(Text(configuration, "SellerSku")))
                        : all.Skip(call.Number("Skip")).Take(call.Number("Take"))
                };
            });
            gateway.Message("GetECommerceListingConfigurationBySku", call =>
            {
                var account = adapters.Find(call);
                var skus = call.Texts("Skus").ToList();
                return account == null ? null : new
                {
                    ListingConfigurationsBySku = Of(configurations, account).Values
                        .GroupBy(configuration => Text(configuration, "SellerSku") ?? Text(Variant(account, Text(configuration, "Upc")), "Sku"))
                        .Where(sku => sku.Key != null && (skus.Count == 0 || skus.Contains(sku.Key)))
                        .Skip(call.Number("Skip")).Take(call.Number("Take")).ToDictionary(sku => sku.Key, sku => sku.ToList())
                };
            });
            gateway.Message("GetECommerceConfiguredProducts", call =>
            {
                var account = adapters.Find(call);
                return account == null ? null : new
                {
                    ProductItemIds = Of(configurations, account).Values.Select(configuration => Text(configuration, "ProductItemId")).Where(id => id != null)
                        .Skip(call.Number("Skip")).Take(call.Number("Take")).ToList()
                };
            });
            foreach (var (message, upcs, listed) in new[] { ("AddECommerceListing", "UpcsToList", true), ("RemoveECommerceListing", "UpcsToRemove", false) })
            {
                gateway.Message(message, call =>
                {
                    var account = adapters.Find(call);
                    if (account == null)
                    {
                        return null;
                    }
                    foreach (var upc in call.Texts(upcs))
                    {
                        Configuration(account, upc)["Listed"] = listed;
                    }
                    return new { Message = $"{call.Texts(upcs).Count()} listings {(listed ? "added" : "removed")}." };
                });
            }
            gateway.Message("RefreshECommerceListings", call =>
            {
                var account = adapters.Find(call);
                if (account == null)
                {
                    return null;
                }
                var refreshed = 0;
                foreach (var upc in call.Texts("UpcList"))
                {
                    var configuration = Of(configurations, account).GetValueOrDefault(upc);
                    if (Text(configuration, "Listed") != "true")
                    {
                        adapters.Fail(account, "Upc", upc, "The UPC is not listed.");
                        continue;
                    }
                    refreshed++;
                    var (adapterId, threshold) = (Text(configuration, "AdapterIdentifier"), (int)Decimal(configuration, "InventoryThreshold"));
                    foreach (var locationId in call.Text("InventoryUpdates") != "true" ? new List<string>() : (configuration["SellOnlineLocationIds"] as JsonArray ?? new JsonArray()).Select(id => id.ToString()).ToList())
                    {
                        var onHand = stock.GetValueOrDefault((call.TenantId, upc, locationId));
                        var storeLocation = Of(locationMaps, account).GetValueOrDefault(locationId) ?? locationId;
                        var submitted = Math.Max(0, (int)Decimal(onHand, "OnHand") - threshold);
                        Of(storeStock, account)[(upc, storeLocation)] = new { LocationId = storeLocation, OnHand = submitted, Cost = onHand?["Cost"]?.DeepClone() };
                        adapters.Feed(account, "Inventory", new
                        {
                            AdapterIdentifier = adapterId, GlobalIdentifier = upc, DestinationLocation = storeLocation,
                            OriginalQuantity = (int)Decimal(onHand, "OnHand"), InventoryThreshold = threshold, SubmittedQuantity = submitted
                        });
                    }
                    var price = gateway.Area<GatewayPrices>().Prices.Where(entry => entry.Key.TenantId == call.TenantId && entry.Key.PriceType == "Retail"
                        && (entry.Key.Item == upc || entry.Key.Item == Text(configuration, "ProductItemId"))).Select(entry => entry.Value).FirstOrDefault();
                    if (call.Text("PriceUpdates") == "true" && price == null)
                    {
                        adapters.Fail(account, "Upc", upc, "No retail price is set for the UPC.");
                    }
                    else if (call.Text("PriceUpdates") == "true")
                    {
                        var amount = Decimal(price, "Amount") + Decimal(configuration, "FlatOffsetCost");
                        if (Variant(account, upc) is JsonObject variant)
                        {
                            variant["RetailPrice"] = amount;
                        }
                        adapters.Feed(account, "Pricing", new { AdapterIdentifier = adapterId, GlobalIdentifier = upc, Price = amount, PriceType = "Retail" });
                    }
                }
                return new { Message = $"{refreshed} listings refreshed." };
            });
            gateway.Message("ImportECommerceAdapterProducts", call =>
            {
                var account = adapters.Find(call);
                if (account == null)
                {
                    return null;
                }
                var (ids, defaults, imported, failed) = (call.Texts("AdapterIdentifiersToImport").ToList(), call.Body["DefaultListingConfiguration"], 0, new List<object>());
                foreach (var listing in Of(listings, account).Where(listing => ids.Count == 0 || ids.Contains(Text(listing, "AdapterIdentifier"))))
                {
                    var errors = Variants(listing).Where(variant => Text(variant, "Upc") == null).Select(variant => $"The variant {Text(variant, "AdapterIdentifier")} has no UPC.").ToList();
                    if (errors.Count > 0)
                    {
                        failed.Add(new { ProductName = Text(listing, "Name"), Errors = errors });
                        continue;
                    }
                    foreach (var variant in Variants(listing))
                    {
                        var configuration = Configuration(account, Text(variant, "Upc"));
                        configuration["Listed"] = true;
                        configuration["AdapterIdentifier"] = Text(variant, "AdapterIdentifier");
                        configuration["InventoryThreshold"] = defaults?["InventoryThreshold"]?.DeepClone();
                        configuration["FlatOffsetCost"] = defaults?["FlatPriceOffset"]?.DeepClone();
                        configuration["PricingStrategy"] = defaults?["PricingStrategy"]?.DeepClone();
                        configuration["SellOnlineLocationIds"] = defaults?["LocationIdsToSellFrom"]?.DeepClone();
                    }
                    imported++;
                }
                return new { SuccessImportCount = imported, FailedImports = failed };
            });
            gateway.Message("MapECommerceLocations", call =>
            {
                var account = adapters.Find(call);
                if (account == null)
                {
                    return null;
                }
                var map = (call.Body["BrabenixToECommerceLocationMap"] as JsonObject ?? new JsonObject()).ToDictionary(entry => entry.Key, entry => entry.Value?.ToString());
                locationMaps[Text(account, "AccountId")] = map;
                return new { Message = $"{map.Count} locations mapped." };
            });
            gateway.Message("OverrideECommerceConfigurationIdentifiers", call =>
            {
                var account = adapters.Find(call);
                if (account == null)
                {
                    return null;
                }
                var overrides = call.Objects("IdentifierOverrides");
                foreach (var given in overrides)
                {
                    var configuration = Configuration(account, Text(given, "GlobalIdentifier"));
                    configuration["AdapterIdentifier"] = Text(given, "AdapterUniqueIdentifier");
                    configuration["IdentifierOverride"] = Text(given, "AdapterUniqueIdentifier");
                }
                return new { Message = $"{overrides.Count} identifiers overridden." };
            });
        }

        /// <summary>
        /// The adapter's configuration of the UPC, made (unlisted, tied to the store's variant of that UPC) when it has none.
        /// </summary>
        private JsonObject Configuration(JsonObject account, string upc)
        {
            var byUpc = Of(configurations, account);
            if (!byUpc.TryGetValue(upc, out var configuration))
            {
                byUpc[upc] = configuration = new JsonObject { ["Upc"] = upc, ["Listed"] = false, ["AdapterIdentifier"] = Text(Variant(account, upc), "AdapterIdentifier") };
            }
            return configuration;
        }

        private JsonObject Variant(JsonObject account, string upc)
        {
            return Of(listings, account).SelectMany(Variants).FirstOrDefault(variant => upc != null && Text(variant, "Upc") == upc);
        }

        private static IEnumerable<JsonObject> Variants(JsonObject listing)
        {
            return (listing?["Variants"] as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>();
        }

        private static T Of<T>(Dictionary<string, T> byAccount, JsonObject account) where T : new()
        {
            var accountId = Text(account, "AccountId");
            return byAccount.TryGetValue(accountId, out var value) ? value : byAccount[accountId] = new T();
        }

        private static bool Has(string value, string term)
        {
            return term == null || value?.Contains(term, StringComparison.OrdinalIgnoreCase) == true;
        }

        private static bool Is(string value, string wanted)
        {
            return wanted == null || value == wanted;
        }

        private static DateTime Date(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }

        private static decimal Decimal(JsonNode node, string name)
        {
            return decimal.TryParse(Text(node, name), NumberStyles.Any, CultureInfo.InvariantCulture, out var number) ? number : 0;
        }

        private static string Text(JsonNode node, string name)
        {
            return GatewayCall.Text(node, name);
        }
    }
}
