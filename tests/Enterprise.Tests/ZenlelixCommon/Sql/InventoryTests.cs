/*
 * Checks inventory transfer journaling and the change-based stock and price loaders against a live
 * database. Rows are seeded and read back through the Db helpers, with fresh Guids so rows from
 * other tests or runs never match. The first test journals one transfer and compares the stored
 * row column by column. The second seeds three items and checks which ones each loader returns for
 * a given sync date and flag.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using Zenlelix.Common.RICSX;

namespace Enterprise.Tests.ZenlelixCommon.Sql
{
    public class InventoryTests
    {
        private static readonly string Cs = StandIns.ConnectionString;

        [Fact]
        public void InsertInventoryJournalRecords_journals_every_transfer()
        {
            var item = Guid.NewGuid();
            var from = Guid.NewGuid();
            var to = Guid.NewGuid();
            var sold = new DateTime(2024, 5, 1, 10, 30, 0);

            new[] { new BrabenixXAutoTransferInventory { ProductItemId = item, Quantity = 3, FromOrganizationId = from, ToOrganizationId = to, SaleDateTime = sold } }
                .InsertInventoryJournalRecords(Cs, "tester");

            var row = Db.Row("select Quantity, FromOrganizationId, ToOrganizationId, SaleDateTime, ModifiedBy from InventoryTransferJournal where ProductItemId = $1", item);
            // The expected values follow the order of the select list, and Assert.Equal compares
            // the arrays element by element, so each column must come back with exactly the
            // expected type, such as an int quantity.
            Assert.Equal(new object[] { 3, from, to, sold, "tester" }, row);
        }

        [Fact]
        public async Task Stock_and_prices_changed_after_the_sync_date_are_loaded()
        {
            var org = Guid.NewGuid();
            var before = Guid.NewGuid();
            var after = Guid.NewGuid();
            var other = Guid.NewGuid();
            var syncDate = new DateTime(2024, 2, 1);
            var changed = new DateTime(2024, 3, 1);
            // before is modified a month ahead of syncDate, while after and other share the later
            // date; other is seeded but left out of items, so it shows that the loaders filter by
            // the requested ids.
            foreach (var (item, modified) in new[] { (before, new DateTime(2024, 1, 1)), (after, changed), (other, changed) })
            {
                Db.Execute("insert into Inventory values ($1, $2, 5, 2.5, $3)", org, item, modified);
                Db.Execute("insert into ProductItemPrice values ($1, $2, 10, 8, 4, $3, null, $4)", org, item, syncDate, modified);
            }
            var items = new[] { before, after };

            // With syncDate 2024-02-01 and false, only after (modified 2024-03-01) is expected;
            // before (2024-01-01) drops out. Passing true, or a null sync date, is expected to
            // return both requested items.
            var stock = (await BrabenixXInventoryInformation.LoadByProductItemIdAndOrg(Cs, items, org, syncDate, false)).Single();
            Assert.Equal((after, 5, 2.5m, changed), (stock.ProductItemId, stock.OnHand, stock.AverageWeightedCost, stock.ModifiedOn));
            Assert.Equal(2, (await BrabenixXInventoryInformation.LoadByProductItemIdAndOrg(Cs, items, org, syncDate, true)).Count());
            Assert.Equal(2, (await BrabenixXInventoryInformation.LoadByProductItemIdAndOrg(Cs, items, org, null, false)).Count());

            var price = (await BrabenixXPriceInformation.LoadByProductItemIdAndOrg(Cs, items, org, syncDate)).Single();
            Assert.Equal((after, 10m, 8m, 4m, changed), (price.ProductItemId, price.Price, price.Markdown, price.Cost, price.ModifiedOn));
            // The price rows are seeded with syncDate as the markdown start and null as its end,
            // and the range is expected to carry exactly those values.
            Assert.Equal((syncDate, null), (price.MarkdownDateRange.StartDate, price.MarkdownDateRange.EndDate));
        }
    }
}
