/*
 * Drives the e-commerce listing calls through the vendor clients (Shopify, WooCommerce,
 * BigCommerce, Amazon) and the generic ECommerceClient, each bound to a fresh tenant. The first
 * test configures one adapter per vendor and starts and stops them. It updates a sync time, reads
 * every adapter's settings back, then pushes a listing and checks the feed history and error log.
 * The second test pushes, searches, pages and imports listings, then configures, removes,
 * overrides and adds them. After setting stock and price, a refresh must report both through the
 * mapped location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using Zenlelix.Common.RICSX;
using Zenlelix.Common.RICSX.BrabenixApi;
using Zenlelix.Common.RICSX.Clients;
using Zenlelix.Common.RICSX.Messages;
using static Zenlelix.Common.RICSX.Messages.SetPriceParameters;
using Configuration = Zenlelix.Common.RICSX.Messages.SetECommerceListingConfigurationParameters.Configuration;
using Push = Zenlelix.Common.RICSX.Messages.PushECommerceListingDataParameters;

namespace Enterprise.Tests.ZenlelixCommon.Gateway
{
    public class ECommerceListingTests
    {
        [Fact]
        public async Task Adapters_of_each_vendor_are_configured_run_synced_and_read_back_with_their_feed_and_errors()
        {
            // Each test gets its own tenant, so adapter labels such as "Main" cannot collide
            // between tests.
            var client = GatewayClients.NewTenant(out var tenantId);
            // The Amazon seller id is a fresh GUID, because a seller id already claimed by another
            // tenant is refused.
            var (shopify, ecommerce, amazon, seller) = (new ShopifyClient(client), new ECommerceClient(client), new AmazonClient(client), Guid.NewGuid().ToString("N"));
            Assert.True(shopify.ConfigureECommerceAdapter("key", "pass", "shoes", null, "Main", true, false, "L1", null, null, true, null).Header.Success);
            new WooCommerceClient(client).ConfigureECommerceAdapter("ck", "cs", "https://woo.example/", null, "Woo", false, null, false, null, null, false, null);
            new BigCommerceClient(client).ConfigureECommerceAdapter("store", "client", "token", null, "Big", false, null, false, null, null, false, null);
            var prime = amazon.ConfigureECommerceAdapter(seller, "mws", null, "Prime", new[] { "FBA1" }, false, false, null, null, null, false, null);
            // A newly configured Amazon account belongs to the calling tenant and starts in the
            // Stopped state.
            Assert.Equal((tenantId, "Stopped"), (prime.TenantId, prime.AccountStatus));
            // Configuring the same seller id from a second tenant fails.
            Assert.False(new AmazonClient(GatewayClients.NewTenant(out _)).ConfigureECommerceAdapter(seller, "mws", null, "Other", null, false, false, null, null, null, false, null).Header.Success);
            Assert.Equal(tenantId, amazon.CheckExistingAmazonId(seller).TenantId);
            Assert.Equal("FBA1", amazon.GetAmazonAccount(prime.AccountId).FBALocationIds.Single());
            // Only an API key and a store name are supplied for Shopify, so validation reports the
            // password as the single missing item.
            Assert.Equal("ApiPassword", ecommerce.ValidateECommerceAdapterCredentials(new ValidateECommerceAdapterCredentialsParameters { Vendor = "Shopify", ApiKey = "k", StoreName = "s" }).MissingPermissions.Single());

            shopify.StartECommerceAdapter("Main");
            new BigCommerceClient(client).StartECommerceAdapter("Big");
            new BigCommerceClient(client).StopECommerceAdapter("Big");
            // Starting an adapter under a label that was never configured fails.
            Assert.False(new WooCommerceClient(client).StartECommerceAdapter("Unknown").Header.Success);
            var from = new DateTime(2024, 5, 1);
            await ecommerce.UpdateECommerceSyncTimeAsync(new UpdateECommerceSyncTimeParameters { Vendor = "Shopify", AdapterLabel = "Main", SyncOrdersFrom = from, SyncInventory = false }, default);
            var settings = ecommerce.GetECommerceAdapterSettings("Shopify");
            var main = settings.ShopifyAccounts["Main"];
            // Main was started and then given a sync time. Its start date now equals
            // SyncOrdersFrom, and inventory sync is off because SyncInventory was false in the
            // update.
            Assert.Equal(("Running", false, from, "shoes"), (main.AccountStatus, main.SyncInventory, main.AdapterStartDate, main.StoreName));
            // Big was started and then stopped, so it reads back as Stopped. The other adapters
            // keep their configured URL and seller id.
            Assert.Equal(("Stopped", "https://woo.example/", seller), (settings.BigCommerceAdapters["Big"].AccountStatus, settings.WooCommerceAccounts["Woo"].StoreUrl, settings.AmazonAccounts["Prime"].SellerId));

            var listing = new Push.ListingData { Name = "Boot", Variants = new[] { new Push.ListingVariant { Upc = "100" } } };
            await ecommerce.PushECommerceListingData(new Push { Vendor = "Shopify", AdapterLabel = "Main", ProductListings = new[] { listing } }, default);
            await shopify.RefreshECommerceListings(true, true, "Main", new[] { "100" });
            // Feed history is read for today's UTC date, the day the refresh above ran. The
            // variant's UPC shows up as its GlobalIdentifier.
            Assert.Equal("100", ecommerce.GetECommerceAdapterFeedHistory("Shopify", "Main", DateTime.UtcNow.Date, 0).Products.Single().Variants.Single().GlobalIdentifier);
            // The refreshed UPC is also logged as an error whose reference value is that UPC,
            // found by filtering on "Upc".
            Assert.Equal("100", shopify.GetECommerceErrors("Upc", 0, 10, "Main").Errors.Single().ReferenceValue);
        }

        [Fact]
        public async Task Listings_are_pushed_searched_configured_listed_and_refreshed_with_the_tenants_stock_and_price()
        {
            var client = GatewayClients.NewTenant(out _);
            var (shopify, ecommerce, productItemId) = (new ShopifyClient(client), new ECommerceClient(client), Guid.NewGuid());
            // Main is configured without a location. Stock is mapped later through
            // MapShopifyLocations.
            var accountId = shopify.ConfigureECommerceAdapter("key", "pass", "shoes", null, "Main", false, false, null, null, null, true, null).AccountId;
            // The third listing has only an AdapterIdentifier that matches nothing. It is reported
            // back under NotFoundProductListings instead of being stored.
            var pushed = await ecommerce.PushECommerceListingData(new Push
            {
                Vendor = "Shopify", AdapterLabel = "Main",
                ProductListings = new[] { Listing("Trail Boot", ("100", "TB-9", "Hiker"), ("101", "TB-10", "Hiker")), Listing("Sandal", ("200", "SA-1", "Beach")), new Push.ListingData { AdapterIdentifier = "gone" } }
            }, default);
            Assert.Equal("gone", pushed.NotFoundProductListings.Single().AdapterIdentifier);
            // The brand search uses "beach" in lowercase and still finds the Sandal, whose brand
            // is "Beach".
            Assert.Equal("Sandal", ecommerce.SearchECommerceProducts(new SearchECommerceProductsParameters { AccountId = accountId, Vendor = "Shopify", SearchProductBrand = "beach", Take = 10 }).Single().Name);
            var first = await ecommerce.GetECommerceListingDataAsync("Shopify", "Main", false, 0, 1);
            var second = await ecommerce.GetECommerceListingDataAsync("Shopify", "Main", false, 0, 1, pageCursor: first.PageCursor);
            // With a page size of 1, the first page returns a cursor for the second. The second
            // page holds the last listing and returns a null cursor.
            Assert.Equal(("Trail Boot", "Sandal", null), (first.ProductListings.Single().Name, second.ProductListings.Single().Name, second.PageCursor));

            var defaults = new ImportECommerceAdapterProductsParameters.DefaultConfiguration { InventoryThreshold = 2, LocationIdsToSellFrom = new[] { "L1" } };
            // Importing one adapter identifier with these defaults counts one success. The same
            // defaults hold InventoryThreshold 2.
            Assert.Equal(1, shopify.ImportShopifyProducts("Main", defaults, new[] { pushed.ProductListings.First().AdapterIdentifier }).SuccessImportCount);
            // Links UPC 200 to the product item id and a seller SKU. Those are used below for the
            // lookup by product item and the SKU keys.
            await ecommerce.SetECommerceListingConfiguration("Shopify", "Main", accountId, new[] { new Configuration { GlobalIdentifier = "200", ProductItemId = productItemId.ToString(), SellerSku = "SKU-200" } }, default(System.Threading.CancellationToken));
            shopify.RemoveECommerceListing(new[] { "101" }, "Main");
            // Maps the vendor identifier "v-300" to UPC 300, which
            // GetECommerceListingConfigurationV2 resolves below.
            shopify.OverrideECommerceConfigurationIdentifiers("Main", new Dictionary<string, string> { ["v-300"] = "300" });
            await shopify.AddECommerceListing(new[] { "200" }, "Main");
            var listed = shopify.GetECommerceListingConfiguration(new[] { "100", "101", "200", "300" }, "Main").ListingConfigurations.Select(configuration => configuration.Upc + ":" + configuration.Listed);
            // 100 stays listed and 200 was added, while the removed 101 and the override-only 300
            // are not listed. The results come back in the requested order.
            Assert.Equal(new[] { "100:True", "101:False", "200:True", "300:False" }, listed);
            Assert.Equal("200", (await ecommerce.GetECommerceListingConfigurationAsync(new[] { productItemId }, "Shopify", "Main")).ListingConfigurations.Single().Upc);
            // The V2 lookup takes the vendor identifier and finds UPC 300 only through the
            // override.
            Assert.Equal("300", ecommerce.GetECommerceListingConfigurationV2(new[] { "v-300" }, "Shopify", "Main").ListingConfigurations.Single().Upc);
            Assert.Equal(productItemId.ToString(), (await ecommerce.GetECommerceConfiguredProducts("Shopify", accountId, 0, 10)).ProductItemIds.Single());
            // SKU keys follow the listings: TB-9 and TB-10 from the push, then SKU-200 from the
            // configuration.
            Assert.Equal(new[] { "TB-9", "TB-10", "SKU-200" }, shopify.GetECommerceListingConfigurationBySku(0, 10, "Main").ListingConfigurationsBySku.Keys);
            Assert.Equal(4, (await shopify.GetECommerceListingConfigurationAsync(0, 10, "Main")).ListingConfigurations.Count());

            // Posts raw inventory for UPC 100 at L1: 7 on hand at a cost of 4.5.
            client.Post<BrabenixXResponse>("SetInventoryOnHand", new { Inventory = new[] { new { Upc = "100", LocationId = "L1", OnHand = 7, Cost = 4.5M } } });
            await new PricingClient(client).SetPriceAsync(new[] { new PricingEntityInput { Upc = "100", LocationId = "L1", PriceType = "Retail", Amount = 59.99M } }, default, false);
            // Maps the tenant location L1 to the store location "shop-1". Stock reported after the
            // refresh carries the store's id.
            shopify.MapShopifyLocations("Main", new Dictionary<string, string> { ["L1"] = "shop-1" });
            await shopify.RefreshECommerceListings(true, true, "Main", new[] { "100" });
            var data = ecommerce.GetECommerceListingData("Shopify", "Main", false, 0, 10, searchTitle: "boot", getInventory: true);
            var variant = data.ProductListings.Single().Variants.First();
            var stock = data.InventoryData[variant.AdapterIdentifier].Single();
            // The 7 posted on hand comes back as 5, which matches 7 less the InventoryThreshold of
            // 2 from the import defaults. The price, mapped location and cost pass through as set.
            Assert.Equal((59.99M, "shop-1", 5, 4.5M), (variant.RetailPrice, stock.LocationId, stock.OnHand, stock.Cost));

            var woo = new WooCommerceClient(client);
            woo.ConfigureECommerceAdapter("ck", "cs", "https://woo.example/", null, "Woo", false, null, false, null, null, false, null);
            await ecommerce.PushECommerceListingData(new Push { Vendor = "WooCommerce", AdapterLabel = "Woo", ProductListings = new[] { Listing("Clog", ("300", "CL-1", "Dutch")) } }, default);
            // This overload takes no account id and an application value instead of a cancellation
            // token. It marks the WooCommerce listing for UPC 300 as listed.
            ecommerce.SetECommerceListingConfiguration("WooCommerce", "Woo", null, new[] { new Configuration { GlobalIdentifier = "300", Listed = true } }, BrabenixXApplications.Other);
            // The lowercase "dutch" finds the Clog, whose brand is "Dutch".
            Assert.Equal("Clog", (await woo.GetECommerceListingDataAsync("Woo", null, "dutch", null, false, null, 0, 10, false)).ProductListings.Single().Name);
            Assert.Equal("CL-1", woo.GetECommerceListingData("Woo", null, null, null, false, null, 0, 10, false).ProductListings.Single().Variants.Single().Sku);
            Assert.True((await woo.GetECommerceListingConfigurationAsync(0, 10, "Woo")).ListingConfigurations.Single().Listed);
        }

        /// <summary>
        /// Builds one listing with a variant per (UPC, SKU, brand) tuple, keeping the tuples'
        /// order.
        /// </summary>
        private static Push.ListingData Listing(string name, params (string Upc, string Sku, string Brand)[] variants)
        {
            return new Push.ListingData { Name = name, Variants = variants.Select(variant => new Push.ListingVariant { Upc = variant.Upc, Sku = variant.Sku, Brand = variant.Brand }).ToList() };
        }
    }
}
