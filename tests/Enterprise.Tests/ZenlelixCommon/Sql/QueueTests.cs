/*
 * Round-trips two queues keyed by a work id: e-commerce product pushes with serialized export and
 * result data, and order-status updates. A push stays pending until CompletedOn is set and saved
 * with UpdateAsync, after which the pending queries skip it. Deleting by work id is expected to
 * empty each queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;
using Zenlelix.Common.RICSAPI.ECommerceUpdateOrderStatus;
using Zenlelix.Common.RICSX;
using Zenlelix.Common.RICSX.ECommerceProductPushQueue;

namespace Enterprise.Tests.ZenlelixCommon.Sql
{
    public class QueueTests
    {
        private static readonly string Cs = StandIns.ConnectionString;

        private static ECommerceProductPushData Push(string adapterIdentifier) =>
            new ECommerceProductPushData { Vendor = "Shopify", Product = new ECommerceProductPushData.ListingData { AdapterIdentifier = adapterIdentifier, Name = "Boot" } };

        [Fact]
        public async Task Product_pushes_are_queued_completed_and_deleted()
        {
            var queue = new ECommerceProductPushQueue(Cs);
            var org = Guid.NewGuid();
            var work = Guid.NewGuid();
            // The two pushes share the work id and organization but differ in vendor, adapter
            // label, account and adapter identifier.
            queue.Insert(work, org, "Shopify", "Main", null, Push("ad-1"), "tester");
            queue.Insert(work, org, "Amazon", "EU", "acct", Push("ad-2"), "tester");

            // Filtering by vendor "Shopify" is expected to return only the Shopify push's
            // identifier while both are still pending.
            Assert.Equal(new[] { "ad-1" }, BrabenixXPendingECommerceProductPush.GetPendingAdapterIdentifiersByAdapter(Cs, org, "Shopify", null));
            var first = (await queue.GetExportsByWorkIdAsync(work)).First();
            // No result has been saved yet, so DeserializeResultData is expected to return null.
            Assert.Equal(("Main", "Boot", null), (first.AdapterLabel, first.DeserializeExportData().Product.Name, first.DeserializeResultData()));

            first.ResultData = JsonConvert.SerializeObject(new ECommerceProductPushResultData { Product = new ECommerceProductPushResultData.ListingData { AdapterIdentifier = "shop-9" } });
            first.CompletedOn = new DateTime(2024, 6, 1, 12, 0, 0);
            // Setting CompletedOn and saving marks the push done, which takes it out of the
            // pending queries below.
            await first.UpdateAsync(Cs);

            var pending = queue.GetExports(org, 10).Single();
            Assert.Equal(("Amazon", "acct", "tester", work), (pending.Vendor, pending.AccountId, pending.ModifiedBy, pending.WorkId));
            // With no vendor filter, only the still-pending Amazon push's identifier is expected.
            Assert.Equal(new[] { "ad-2" }, BrabenixXPendingECommerceProductPush.GetPendingAdapterIdentifiersByAdapter(Cs, org, null, null));
            var done = (await queue.GetExportsByWorkIdAsync(work)).Single(p => p.Id == first.Id);
            Assert.Equal(("shop-9", first.CompletedOn), (done.DeserializeResultData().Product.AdapterIdentifier, done.CompletedOn));

            await queue.Delete(work);
            Assert.Empty(await queue.GetExportsByWorkIdAsync(work));
        }

        [Fact]
        public async Task Order_status_updates_are_queued_loaded_and_deleted()
        {
            var work = Guid.NewGuid();
            var org = Guid.NewGuid();
            // The start time is taken one second early, so a stored time that was rounded down
            // still falls inside the range.
            var start = DateTime.Now.AddSeconds(-1);

            ECommerceUpdateOrderStatusQueue.Insert(work, org, "Shopify", new List<EcommerceOrderStatusData> { new EcommerceOrderStatusData { OrderId = "1001", PickedQuantity = 2 } }, "tester", Cs);

            var queued = (await new ECommerceUpdateOrderStatusQueue().GetByWorkId(work, Cs)).Single();
            Assert.Equal((work, org, "Shopify"), (queued.WorkId, queued.OrganizationId, queued.Vendor));
            // OrderData is stored as JSON and is expected to deserialize back to the single
            // inserted entry.
            Assert.Equal(("1001", 2), JsonConvert.DeserializeObject<List<EcommerceOrderStatusData>>(queued.OrderData).Select(o => (o.OrderId, o.PickedQuantity)).Single());
            // Insert is expected to set CompletedOn to the time of insertion.
            Assert.InRange(queued.CompletedOn.Value, start, DateTime.Now);

            await ECommerceUpdateOrderStatusQueue.Delete(work, Cs);
            Assert.Empty(await new ECommerceUpdateOrderStatusQueue().GetByWorkId(work, Cs));
        }
    }
}
