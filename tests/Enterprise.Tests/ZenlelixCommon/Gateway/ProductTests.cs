/*
 * Covers product and pricing calls for a fresh tenant. The first test sets products and tenant
 * products and finds them by UPC, style, season, free-text search and existence. It also lists
 * catalog seasons and generates UPC-A identifiers with a valid check digit. The second test shows
 * that prices sent asynchronously reach the gateway's price store. The third test inserts price
 * rows into ProductItemPrice and pushes them through BrabenixXInventoryPricePusher for one
 * location and for all locations. It then shows that a push refused for a bad token records
 * nothing and reports an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Enterprise.Tests.ZenlelixCommon.Sql;
using Xunit;
using Zenlelix.Common;
using Zenlelix.Common.RICSX;
using Zenlelix.Common.RICSX.Clients;
using Zenlelix.Common.RICSX.Messages;
using static Zenlelix.Common.RICSX.Messages.SetPriceParameters;
using Product = Zenlelix.Common.RICSX.Messages.SetProductsParameters.ProductEntity;
using TenantProduct = Zenlelix.Common.RICSX.Messages.SetTenantProductsParameters.TenantProductEntity;

namespace Enterprise.Tests.ZenlelixCommon.Gateway
{
    public class ProductTests
    {
        [Fact]
        public async Task Products_set_are_found_by_upc_style_season_search_and_existence()
        {
            var client = GatewayClients.NewTenant(out var tenantId);
            var products = new ProductClient(client);
            // The third product has no UPC and is counted as failed, leaving two added.
            var set = products.SetProducts(new[]
            {
                new Product { Upc = "100", Style = "Trail", Name = "Trail Boot 9", Season = "Fall", SeasonYear = 2024, Brand = "Hiker" },
                new Product { Upc = "101", Style = "Trail", Name = "Trail Boot 10", Season = "Fall", SeasonYear = 2024 },
                new Product { Name = "No upc" }
            });
            Assert.Equal((2, 1), (set.Added, set.Failed));
            // Tenant products are set through their own client. The Sandal style and the Summer
            // 2025 season below come from this entry.
            Assert.Equal(1, (await new TenantProductClient(client).SetTenantProduct(new[] { new TenantProduct { Upc = "200", Style = "Sandal", Season = "Summer", SeasonYear = 2025 } })).Added);

            Assert.Equal("Trail Boot 10", products.GetProductsByUpc(new[] { "101" }).Products.Single().Name);
            Assert.Equal(new[] { "Trail", "Sandal" }, products.GetProductsByStyle(0, 10, tenantId).Results.Select(style => style.Style));
            // The lowercase "fall" matches season "Fall". Both Trail boots sit under the one
            // season result.
            Assert.Equal(2, products.GetProductsBySeason("fall", "2024", 0, 10, tenantId).Results.Single().Products.Count());
            // "boot 9" matches only "Trail Boot 9", not "Trail Boot 10".
            Assert.Equal("100", products.SearchProducts("boot 9", 0, 10).Styles.Single().Products.Single().Upc);
            // Asks for the Brand property of each UPC. The unknown 999 comes back with Exists
            // false.
            var exists = products.CheckProductExists(new CheckProductExistsParameters { UpcList = new[] { "100", "999" }, PropertiesToRetrieve = new[] { "Brand" } }).ExistsResultsByUpc;
            Assert.Equal("Hiker", exists["100"].PropertyInfo["Brand"]);
            Assert.False(exists["999"].Exists);
            Assert.Equal(new[] { "Fall 2024", "Summer 2025" }, products.GetProductCatalogSeasons(tenantId).Seasons.Select(season => season.Season + " " + season.SeasonYear));
            Assert.Contains("Fall", products.GetValidationConstants(new[] { "Seasons" }).Seasons);

            var upcs = products.GenerateIdentifiers(Enumerations.IdentifierType.UPCA, 2).ToList();
            Assert.Equal(2, upcs.Distinct().Count());
            // UPC-A check: digits at even positions from the left are weighted 3 and the others 1,
            // and the sum must be a multiple of 10. For 036000291452 the sum is
            // 0+3+18+0+0+0+6+9+3+4+15+2 = 60.
            Assert.All(upcs, upc => Assert.Equal(0, upc.Select((digit, i) => (digit - '0') * (i % 2 == 0 ? 3 : 1)).Sum() % 10));
        }

        [Fact]
        public async Task Prices_sent_as_an_async_message_are_stored()
        {
            var client = GatewayClients.NewTenant(out var tenantId);
            var price = new PricingEntityInput { Upc = "100", LocationId = "L1", PriceType = "Retail", PricingReference = "Default", Amount = 59.99M, Currency = "USD" };
            // With sendAsync true, the price is sent as a message instead of a direct call, yet
            // the result still reports the count.
            var result = await new PricingClient(client).SetPriceAsync(new[] { price }, default, sendAsync: true);

            Assert.Equal("1 prices set.", result.Message);
            // Stored prices are keyed by (tenant, UPC, location, price type, pricing reference).
            Assert.Equal(59.99M, (decimal)StandIns.Hosts.Gateway.Area<Hosts.GatewayPrices>().Prices[(tenantId, "100", "L1", "Retail", "Default")]["Amount"]);
        }

        [Fact]
        public async Task Prices_in_the_database_are_pushed_for_one_and_for_all_locations_and_a_refused_push_counts_none()
        {
            var client = GatewayClients.NewTenant(out var tenantId);
            var (first, second, item, changed) = (Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), new DateTime(2024, 3, 1));
            // The first row holds 10, 8 and 4 with a change date. The second holds only 12, with
            // the other price columns null.
            Db.Execute("insert into ProductItemPrice values ($1, $2, 10, 8, 4, $3, null, $4)", first, item, new DateTime(2024, 2, 1), changed);
            Db.Execute("insert into ProductItemPrice values ($1, $2, 12, null, null, null, null, $3)", second, item, changed);
            var pusher = new BrabenixXInventoryPricePusher(StandIns.ConnectionString, new Dictionary<Guid, string> { [item] = "100" }, client);
            var prices = StandIns.Hosts.Gateway.Area<Hosts.GatewayPrices>().Prices;
            // Looks up a pushed amount by the item's Guid string and returns null when nothing was
            // pushed for that key.
            decimal? Amount(string locationId, string type, string reference) => (decimal?)prices.GetValueOrDefault((tenantId, item.ToString(), locationId, type, reference))?["Amount"];

            var one = await pusher.PushAllPricesAtLocation(first, "L1", new[] { item }, null, default);
            // One location pushes three records: retail, markdown and cost. The most recent update
            // is the rows' change date, and nothing reaches L2.
            Assert.Equal((3, changed, (decimal?)null), (one.RecordsPushed, one.MostRecentUpdated, Amount("L2", "Retail", "Default")));
            Assert.Equal(new decimal?[] { 10M, 8M, 4M }, new[] { ("Retail", "Default"), ("Markdown", "DefaultMarkdown"), ("Cost", "DefaultCost") }.Select(price => Amount("L1", price.Item1, price.Item2)));

            // Two locations at three records each give 6.
            var all = await pusher.PushAllPricesAllLocations(new[] { (first, "L1"), (second, "L2") }, null, default);
            Assert.Equal((6, (string)null), (all.RecordsPushed, all.Error));
            // L2's row has a null cost, yet a cost of 0 is stored for it.
            Assert.Equal((12M, 0M), (Amount("L2", "Retail", "Default"), Amount("L2", "Cost", "DefaultCost")));

            // A client with an unknown token has its push refused. The result counts 0 records and
            // carries an error.
            var refused = await new BrabenixXInventoryPricePusher(StandIns.ConnectionString, new Dictionary<Guid, string> { [item] = "100" }, GatewayClients.Api("unknown"))
                .PushAllPricesAllLocations(new[] { (first, "L1"), (second, "L2") }, null, default);
            Assert.Equal((0, true), (refused.RecordsPushed, refused.Error != null));
        }
    }
}
