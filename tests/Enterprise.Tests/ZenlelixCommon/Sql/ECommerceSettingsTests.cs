/*
 * Tests the e-commerce settings classes against the database at StandIns.ConnectionString.
 * Organization links are inserted, loaded and deleted. Product push and sync jobs are written
 * twice to show that the second write updates, and web store settings are saved and then loaded by
 * organization and store type. Each test keys its rows by a fresh Guid, so rows left by other
 * tests or earlier runs do not change its results.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using Zenlelix.Common;
using Zenlelix.Common.RICSX;

namespace Enterprise.Tests.ZenlelixCommon.Sql
{
    public class ECommerceSettingsTests
    {
        private static readonly string Cs = StandIns.ConnectionString;

        [Fact]
        public async Task Organizations_are_inserted_loaded_and_deleted()
        {
            var org = Guid.NewGuid();
            var user = Guid.NewGuid();

            BrabenixXECommerceOrganization.Insert(Cs, org, "Shopify", "Main", user, null);
            BrabenixXECommerceOrganization.Insert(Cs, org, "Amazon", "EU", user, "acct-1");

            // LoadManyAsync is filtered to this test's Guid and ordered by vendor, so the
            // comparison order is fixed: Amazon, then Shopify.
            var loaded = (await BrabenixXECommerceOrganization.LoadManyAsync(Cs)).Where(o => o.OrganizationId == org).OrderBy(o => o.Vendor).ToList();
            // The null account id passed for Shopify is expected back as null, not as an empty
            // string.
            Assert.Equal(new[] { ("Amazon", "EU", "acct-1"), ("Shopify", "Main", null) }, loaded.Select(o => (o.Vendor, o.AdapterLabel, o.AccountId)));
            Assert.All(loaded, o => Assert.Equal(user, o.BrabenixUserId));

            BrabenixXECommerceOrganization.Delete(Cs, org, "Shopify", "Main", user);
            // The delete is expected to remove only the Shopify row, leaving exactly one Amazon
            // row under the same organization for Single to find.
            Assert.Equal("Amazon", (await BrabenixXECommerceOrganization.LoadManyAsync(Cs)).Single(o => o.OrganizationId == org).Vendor);
        }

        [Fact]
        public void ProductPush_Upsert_inserts_then_updates_the_job()
        {
            var org = Guid.NewGuid();
            var next = new DateTime(2024, 6, 1, 8, 0, 0);

            ProductPush.Upsert(Cs, org, 15, next);
            // The second Upsert for the same organization is expected to overwrite the first: the
            // row read back holds 30 minutes and the run time one hour later.
            ProductPush.Upsert(Cs, org, 30, next.AddHours(1));

            Assert.Equal(new object[] { 30, next.AddHours(1) }, Db.Row("select RefreshRateMinutes, NextRun from BrabenixXECommerceProductPushJob where OrganizationId = $1", org));
        }

        [Fact]
        public async Task Sync_jobs_are_inserted_updated_and_loaded()
        {
            // AccountId is a single space here, and the load below expects null, so a blank
            // account id is expected to be stored or read back as null.
            var job = new BrabenixXECommerceSyncJob { OrganizationId = Guid.NewGuid(), Vendor = "Shopify", AdapterLabel = "Main", RefreshRateHours = 4, NextRun = new DateTime(2024, 6, 1), AccountId = " " };
            job.Insert(Cs);
            job.LastSync = new DateTime(2024, 6, 1, 9, 0, 0);
            job.RefreshRateHours = 6;
            // Clearing NextRun before Update checks that a null date is written through rather
            // than the old date being kept.
            job.NextRun = null;
            await job.Update(Cs);

            var loaded = (await BrabenixXECommerceSyncJob.LoadJobsAsync(Cs)).Single(j => j.OrganizationId == job.OrganizationId);
            // SyncInventory is never set and is expected to come back false.
            Assert.Equal((job.LastSync, 6, (DateTime?)null, (string)null, false), (loaded.LastSync, loaded.RefreshRateHours, loaded.NextRun, loaded.AccountId, loaded.SyncInventory));
        }

        [Fact]
        public void Web_store_is_updated_and_loaded_by_organization_and_type()
        {
            var store = new BrabenixXECommerceWebStore { OrganizationId = Guid.NewGuid(), BrabenixXECommerceType = Enumerations.BrabenixXECommerceType.Shopify, TerminalId = Guid.NewGuid(), CashierId = Guid.NewGuid(), TaxId = Guid.NewGuid() };
            // Update runs first on a store with no saved row and again after TaxId changes. The
            // load expects the newer TaxId, so Update is expected both to create and to replace.
            store.Update(Cs);
            store.TaxId = Guid.NewGuid();
            store.Update(Cs);

            var loaded = BrabenixXECommerceWebStore.Load(Cs, store.OrganizationId, Enumerations.BrabenixXECommerceType.Shopify);
            Assert.Equal((store.BrabenixXECommerceType, store.TerminalId, store.CashierId, store.TaxId), (loaded.BrabenixXECommerceType, loaded.TerminalId, loaded.CashierId, loaded.TaxId));
            // The same organization under another store type is expected to load as null, so
            // stores are keyed by both organization and type.
            Assert.Null(BrabenixXECommerceWebStore.Load(Cs, store.OrganizationId, Enumerations.BrabenixXECommerceType.WooCommerce));
        }
    }
}
