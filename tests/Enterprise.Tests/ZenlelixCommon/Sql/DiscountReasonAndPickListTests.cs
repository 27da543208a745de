/*
 * Runs discount reason and pick-list-printed storage against the test database. Reasons are found
 * or added by description within an organization, and printed times are upserted and loaded by
 * order id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zenlelix.Common.BRABENIX9;
using Zenlelix.Common.RICSX;

namespace Enterprise.Tests.ZenlelixCommon.Sql
{
    public class DiscountReasonAndPickListTests
    {
        private static readonly string Cs = StandIns.ConnectionString;

        [Fact]
        public void LoadOrAddByDescription_adds_once_then_finds_the_reason()
        {
            var org = Guid.NewGuid();

            var added = DiscountReason.LoadOrAddByDescription(Cs, org, "Damaged");
            // The lookup ignores case: "damaged" finds the reason stored as "Damaged" instead of
            // adding another, and the stored description keeps its first casing.
            var found = DiscountReason.LoadOrAddByDescription(Cs, org, "damaged");

            Assert.Equal((org, "Damaged"), (added.OrganizationId, added.Description));
            Assert.Equal(added.DiscountReasonId, found.DiscountReasonId);
            // Reasons belong to an organization, so the same description under another id adds a
            // new reason.
            Assert.NotEqual(added.DiscountReasonId, DiscountReason.LoadOrAddByDescription(Cs, Guid.NewGuid(), "Damaged").DiscountReasonId);
        }

        [Fact]
        public void Pick_list_printed_times_are_upserted_and_loaded_by_order()
        {
            var first = Guid.NewGuid().ToString();
            var second = Guid.NewGuid().ToString();
            // The one-second margin keeps the lower bound below the stamp of the first upsert.
            var start = DateTime.Now.AddSeconds(-1);

            PickListPrinted.Upsert(first, Cs);
            PickListPrinted.Upsert(second, Cs);
            // Upserting the first order again updates its row instead of adding one, so only two
            // rows load.
            PickListPrinted.Upsert(first, Cs);

            // An id that was never upserted is left out of the results.
            var loaded = PickListPrinted.LoadManyByOrderId(Cs, new List<string> { first, second, Guid.NewGuid().ToString() }).ToList();
            // Both sides are sorted because the load order is not part of the check.
            Assert.Equal(new[] { first, second }.OrderBy(id => id), loaded.Select(p => p.OrderId).OrderBy(id => id));
            Assert.All(loaded, p => Assert.InRange(p.LastPickedDate, start, DateTime.Now));
        }
    }
}
