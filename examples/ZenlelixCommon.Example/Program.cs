// Example of 001_ZenlelixCommon: reads its command line, works out a report period, saves a product
// through the gateway stand-in and reads it back, and upserts a location map in PostgreSQL and loads it.
// Options: -gateway <address> (default the address stubs/Hosts prints), -period <name>, -upc <upc>;
// the database is ZENLELIX_DB.
using System;
using System.Linq;
using Zenlelix.Common;
using Zenlelix.Common.Reporting;
using Zenlelix.Common.RICSX;
using Zenlelix.Common.RICSX.Clients;
using Product = Zenlelix.Common.RICSX.Messages.SetProductsParameters.ProductEntity;

namespace ZenlelixCommon.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var arguments = new ArgumentParser(args);
            var calculator = new PeriodCalculator { Period = arguments.GetValue("period", PeriodCalculator.PREVIOUS_MONTH), OrgTimeNow = DateTime.Now, LastDayOfTheWeek = 6 };
            var period = calculator.CalculateDates();
            Console.WriteLine($"{calculator.Period}: {period.FromDate:yyyy-MM-dd} to {period.ToDate:yyyy-MM-dd}");

            var gateway = new BrabenixXClient(false, "gateway-api-token", baseAddress: arguments.GetValue("gateway", "http://127.0.0.1:5080/gateway/"));
            var products = new ProductClient(gateway);
            var upc = arguments.GetValue("upc", "012345678905");
            var set = products.SetProducts(new[] { new Product { Upc = upc, Style = "Trail", Name = "Trail Boot 9", Season = "Fall", SeasonYear = 2025 } });
            Console.WriteLine($"SetProducts: {set.Added} added, {set.Updated} updated, {set.Failed} failed");
            var product = products.GetProductsByUpc(new[] { upc }).Products.Single();
            Console.WriteLine($"GetProductsByUpc: {product.Upc} {product.Style} \"{product.Name}\" {product.Season} {product.SeasonYear}");

            var database = Environment.GetEnvironmentVariable("ZENLELIX_DB") ?? "Host=127.0.0.1;Username=postgres;Password=postgres;Database=zenlelix";
            var organization = Guid.NewGuid();
            new BrabenixXLocationMap { OrganizationId = organization, LocationId = "L1", MappedOrganizationId = Guid.NewGuid(), ModifiedBy = "example" }.Upsert(database);
            foreach (var map in BrabenixXLocationMap.LoadAllByStoreOwner(database, organization))
            {
                Console.WriteLine($"BrabenixXLocationMap: {map.LocationId} -> {map.MappedOrganizationId} by {map.ModifiedBy} on {map.CreatedOn:u}");
            }
        }
    }
}
