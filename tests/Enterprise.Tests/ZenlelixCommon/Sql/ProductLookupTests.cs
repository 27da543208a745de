/*
 * Tests the lookups that turn identifier values into product items, the online-sellable check, and
 * the zero-audit loaders. AddProduct seeds one product with fixed text columns and one item per
 * identifier list, so the tests can compare against fixed SKU, brand and grid values. Fresh Guids
 * and a random identifier keep rows from other tests or runs out of the results. The zero-audit
 * test loads the audits, reads the items for a product and for a supplier, and then deletes the
 * audits by their ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using Zenlelix.Common.RICSX;
using Zenlelix.Common.RICSX.GlobalProductImport;
using Zenlelix.Common.RICSX.Messages;

namespace Enterprise.Tests.ZenlelixCommon.Sql
{
    public class ProductLookupTests
    {
        private static readonly string Cs = StandIns.ConnectionString;

        /// <summary>
        /// Inserts a product of the organization and supplier with one item per list of identifiers
        /// (UPC-A unless they start with "EAN"), and returns the items' ids.
        /// </summary>
        private static Guid[] AddProduct(Guid product, Guid org, Guid? supplier, params string[][] identifiers)
        {
            // A null supplier has to be passed as DBNull.Value; casting to object lets ?? pick
            // between the boxed Guid and DBNull.
            Db.Execute("insert into Product values ($1, $2, $3, 'STY-1', 'SUP-1', 'Acme', 'Boot')", product, org, (object)supplier ?? DBNull.Value);
            return identifiers.Select((values, n) =>
            {
                var item = Guid.NewGuid();
                // n is the list index, so the first item gets grid row "10" and the second gets
                // "11".
                Db.Execute("insert into ProductItem values ($1, $2, $3, 'M')", item, product, (n + 10).ToString());
                foreach (var value in values)
                {
                    Db.Execute("insert into Identifier (ParentId, IdentifierValue, IdentifierTypeKey) values ($1, $2, $3)", item, value, (short)(value.StartsWith("EAN") ? 3 : 1));
                }
                return item;
            }).ToArray();
        }

        [Fact]
        public async Task Identifiers_are_looked_up_within_the_organization()
        {
            var org = Guid.NewGuid();
            var product = Guid.NewGuid();
            // The "U" prefix keeps the value from starting with "EAN", and the Guid makes it
            // unique to this run.
            var upc = "U" + Guid.NewGuid().ToString("N");
            var items = AddProduct(product, org, null, new[] { upc, "EAN-" + upc }, new[] { "2" + upc });
            // The same identifier under another organization must not be returned by the lookups
            // scoped to org.
            AddProduct(Guid.NewGuid(), Guid.NewGuid(), null, new[] { upc });
            var asked = new List<string> { upc, "2" + upc, "none" };

            // Two matches are expected: "none" has no row and the other organization's copy is
            // excluded. The value "EAN-"+upc is attached to items[0] but was not asked for.
            var mapped = MappingIdentifersToProductItems.IdentifiersToProductItemNonAsync(Cs, asked, org).OrderBy(m => m.IdentifierValue).ToList();
            Assert.Equal(new[] { ("2" + upc, items[1]), (upc, items[0]) }, mapped.Select(m => (m.IdentifierValue, m.ProductItemId)));
            Assert.All(mapped, m => Assert.Equal((org, product, "STY-1"), (m.OrganizationId, m.ProductId, m.Sku)));
            // The async variant is expected to find the same two matches.
            Assert.Equal(2, (await MappingIdentifersToProductItems.IdentifiersToProductItem(Cs, asked, org)).Count);

            var ecommerce = await EcommerceMappingIdentifersToProductItems.IdentifiersToProductItemAsync(Cs, new List<string> { upc }, org);
            Assert.Equal((org, upc, items[0]), ecommerce.Select(m => (m.OrganizationId, m.IdentifierValue, m.ProductItemId)).Single());
            Assert.Equal(items[1], EcommerceMappingIdentifersToProductItems.IdentifiersToProductItem(Cs, new List<string> { "2" + upc }, org).Single().ProductItemId);

            // Keys are the identifier values that were found, so "none" is expected to be absent.
            var existing = CheckProducts.CheckExistingProductsByIdentifiers(Cs, org, asked);
            Assert.Equal(new[] { upc, "2" + upc }.OrderBy(v => v), existing.Keys.OrderBy(v => v));
            Assert.Equal((product, items[0]), (existing[upc].ProductId, existing[upc].ProductItemId));

            // Item ids are passed as strings, and every identifier on the item comes back, both
            // the UPC-type and the EAN-type value.
            var identifiers = IdentifierToProductItemMap.GetByProductItemIds(Cs, new List<string> { items[0].ToString() });
            Assert.Equal(new[] { "EAN-" + upc, upc }, identifiers.Select(i => i.IdentifierValue).OrderBy(v => v));
            Assert.All(identifiers, i => Assert.Equal(items[0], i.ProductItemId));
        }

        [Fact]
        public void CheckIsSellableOnline_judges_the_product_and_supplier_overrides()
        {
            var org = Guid.NewGuid();
            var supplier = Guid.NewGuid();
            Db.Execute("insert into SupplierOverride values ($1, 2, 1)", supplier);
            // The supplier's IsSellableType (19) is Selected (2); its Fax (2) above must not count.
            Db.Execute("insert into SupplierOverride values ($1, $2, $3)", supplier, (short)19, (short)2);
            var plain = Guid.NewGuid();
            var notOnline = Guid.NewGuid();
            var online = Guid.NewGuid();
            var notOnlineWithComment = Guid.NewGuid();
            // plain has no supplier and no overrides, and it is expected to count as sellable.
            AddProduct(plain, org, null);
            foreach (var product in new[] { notOnline, online, notOnlineWithComment })
            {
                AddProduct(product, org, supplier);
            }
            // notOnline and notOnlineWithComment carry "false" under type 8, while online carries
            // "true"; the extra type-6 row on the last product is expected not to change its
            // outcome.
            foreach (var (product, type, value) in new[] { (notOnline, 8, "false"), (online, 8, "true"), (notOnlineWithComment, 8, "false"), (notOnlineWithComment, 6, "Gift wrap") })
            {
                Db.Execute("insert into ProductOverride values ($1, $2, $3)", product, type, value);
            }

            // A null id and an unknown Guid are passed along with the seeded ones; neither is
            // expected as a key, and only plain and online are expected to be sellable.
            var sellable = IsSellableOnlineTable.CheckIsSellableOnline(new Guid?[] { plain, notOnline, null, online, notOnlineWithComment, Guid.NewGuid() }, Cs);

            Assert.Equal(new[] { plain, online }.OrderBy(id => id), sellable.Keys.OrderBy(id => id));
        }

        [Fact]
        public async Task Zero_audits_list_the_web_terminals_and_items_then_are_deleted()
        {
            var root = Guid.NewGuid();
            var product = Guid.NewGuid();
            var supplier = Guid.NewGuid();
            var subscription = Guid.NewGuid();
            // The first item gets an EAN value and a UPC-type value, while the second gets none.
            var items = AddProduct(product, root, supplier, new[] { "EAN-1", "042" }, new string[0]);
            // The same supplier under a different organization; the supplier lookup scoped to root
            // is expected to leave this item out.
            AddProduct(Guid.NewGuid(), Guid.NewGuid(), supplier, new string[0]);
            // The positional values come back on the product audit as store code 7, login, null
            // password, max row quantity 500, subscription id and the enabled flag, and on the
            // supplier audit as the task type and URL.
            Db.Execute("insert into WebTerminalSubscription values ($1, $2, $3, 7, $4, 'web', null, 500, 60, 'Push.Task', 'http://localhost/', true)", subscription, root, Guid.NewGuid(), Guid.NewGuid());
            Db.Execute("insert into ProductOverrideZeroAudit (ProductId, RootOrganizationId) values ($1, $2)", product, root);
            Db.Execute("insert into SupplierOverrideZeroAudit (SupplierId, RootOrganizationId) values ($1, $2)", supplier, root);

            // LoadManyAsync returns audits across all organizations, so Single filters by root.
            var productAudit = (await ProductOverrideZeroAudit.LoadManyAsync(Cs)).Single(a => a.RootOrganizationId == root);
            Assert.Equal((product, 7, "web", null, 500, subscription, true), (productAudit.ProductId, productAudit.StoreCode, productAudit.WebTerminalLogin, productAudit.WebTerminalPassword, productAudit.MaxRowQty, productAudit.WebTerminalSubscriptionId, productAudit.IsEnabled));
            var supplierAudit = (await SupplierOverrideZeroAudit.LoadManyAsync(Cs)).Single(a => a.RootOrganizationId == root);
            Assert.Equal((supplier, "Push.Task", "http://localhost/"), (supplierAudit.SupplierId, supplierAudit.FullyQualifiedTaskType, supplierAudit.WebServiceURL));

            var byProduct = (await InventoryItem.ReturnAllInventoryItemsForProductAsync(Cs, product)).OrderBy(i => i.GridRow).ToList();
            // UPC is expected to be only the type-1 value "042", not "EAN-1"; the item without
            // identifiers has a null UPC.
            Assert.Equal(new[] { (items[0], "10", "042"), (items[1], "11", null) }, byProduct.Select(i => (i.IntegrationId, i.GridRow, i.UPC)));
            Assert.All(byProduct, i => Assert.Equal(("STY-1", "SUP-1", "M", "Acme", "Boot"), (i.SKU, i.SupplierSKU, i.GridColumn, i.Brand, i.Summary)));
            Assert.Equal(items.OrderBy(id => id), (await InventoryItem.ReturnAllInventoryItemsForSupplierAsync(Cs, supplier, root)).Select(i => i.IntegrationId).OrderBy(id => id));

            // Each audit is deleted by its own id, and the checks below expect no audit for root
            // to remain.
            ProductOverrideZeroAudit.DeleteUpdatedById(Cs, productAudit.POZAId);
            SupplierOverrideZeroAudit.DeleteUpdatedById(Cs, supplierAudit.SOZAId);
            Assert.DoesNotContain(await ProductOverrideZeroAudit.LoadManyAsync(Cs), a => a.RootOrganizationId == root);
            Assert.DoesNotContain(await SupplierOverrideZeroAudit.LoadManyAsync(Cs), a => a.RootOrganizationId == root);
        }
    }
}
