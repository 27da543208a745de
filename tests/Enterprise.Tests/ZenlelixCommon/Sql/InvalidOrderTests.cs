/*
 * Runs the e-commerce invalid order and invalid order email stores against the test database. Rows
 * are keyed by organization and order id, so a second upsert for the same order replaces the first
 * one, including fields that it leaves unset. Orders are loaded a page at a time for an
 * organization by offset and count, sorted by order id.
 */
using System;
using System.Linq;
using Xunit;
using Zenlelix.Common.RICSX;

namespace Enterprise.Tests.ZenlelixCommon.Sql
{
    public class InvalidOrderTests
    {
        private static readonly string Cs = StandIns.ConnectionString;

        [Fact]
        public void Invalid_orders_are_upserted_paged_by_organization_and_deleted()
        {
            var org = Guid.NewGuid();
            foreach (var id in new[] { "A", "B", "C" })
            {
                // The invalid reason is whitespace only, and it loads back as null.
                new BrabenixXECommerceInvalidOrder { OrganizationId = org, OrderId = id, Vendor = "Shopify", AdapterLabel = "Main", InvalidReason = " ", OrderData = new ECommerceInvalidOrderData { SaleId = "s" + id } }.Upsert(Cs);
            }
            // Upserting A again without order data replaces the row, so its OrderData loads back
            // as null.
            new BrabenixXECommerceInvalidOrder { OrganizationId = org, OrderId = "A", Vendor = "Shopify", AdapterLabel = "Main", InvalidReason = "no stock" }.Upsert(Cs);

            // Offset 1 and count 1 give the second row by order id, here B.
            var page = BrabenixXECommerceInvalidOrder.LoadManyByOrganizationId(Cs, org, 1, 1).Single();
            Assert.Equal(("B", "sB", null), (page.OrderId, page.OrderData.SaleId, page.InvalidReason));
            // Offset 0 gives A.
            var first = BrabenixXECommerceInvalidOrder.LoadManyByOrganizationId(Cs, org, 0, 1).Single();
            Assert.Equal(("A", null, "no stock"), (first.OrderId, first.OrderData, first.InvalidReason));
            // C is upserted again with no vendor or adapter, so its vendor loads as null.
            new BrabenixXECommerceInvalidOrder { OrganizationId = org, OrderId = "C", InvalidReason = "no vendor" }.Upsert(Cs);
            Assert.Null(BrabenixXECommerceInvalidOrder.LoadManyByOrganizationId(Cs, org, 2, 1).Single().Vendor);

            // Deleting A and C leaves only B.
            BrabenixXECommerceInvalidOrder.DeleteManyByOrderId(Cs, org, new[] { "A", "C" });
            Assert.Equal("B", BrabenixXECommerceInvalidOrder.LoadManyByOrganizationId(Cs, org, 0, 10).Single().OrderId);
        }

        [Fact]
        public void Invalid_order_emails_are_upserted_loaded_and_deleted()
        {
            var org = Guid.NewGuid();
            // Email A has no invalid reason, which loads back as null.
            new BrabenixXECommerceInvalidOrderEmail { OrganizationId = org, OrderId = "A", Vendor = "Shopify", AdapterLabel = "Main", ModifiedBy = "a" }.Upsert(Cs);
            new BrabenixXECommerceInvalidOrderEmail { OrganizationId = org, OrderId = "B", Vendor = "Shopify", AdapterLabel = "Main", InvalidReason = "bad sku" }.Upsert(Cs);
            // The repeat upsert for B still leaves a single B row.
            new BrabenixXECommerceInvalidOrderEmail { OrganizationId = org, OrderId = "B", InvalidReason = "bad sku" }.Upsert(Cs);

            // LoadMany pages over every organization, so the test loads all rows and keeps only
            // its own.
            var mine = BrabenixXECommerceInvalidOrderEmail.LoadMany(Cs, 0, int.MaxValue).Where(e => e.OrganizationId == org).ToList();
            Assert.Equal(new[] { ("A", null), ("B", "bad sku") }, mine.Select(e => (e.OrderId, e.InvalidReason)));

            // Deleting A and B removes every email row for this organization.
            BrabenixXECommerceInvalidOrderEmail.DeleteManyByOrderId(Cs, org, new[] { "A", "B" });
            Assert.DoesNotContain(BrabenixXECommerceInvalidOrderEmail.LoadMany(Cs, 0, int.MaxValue), e => e.OrganizationId == org);
        }
    }
}
