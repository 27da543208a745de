/*
 * Runs the import-related stores against the test database: the global and page importer queues,
 * feature maps and supplier brands. Each test uses new organization and work ids, so rows from
 * other runs do not match. Each one writes rows, changes them through the same calls, and reads
 * them back to check which fields were kept or replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zenlelix.Common.RICSX.GlobalProductImport;
using Zenlelix.Common.RICSX.PageProductImport;

namespace Enterprise.Tests.ZenlelixCommon.Sql
{
    public class ImportTests
    {
        private static readonly string Cs = StandIns.ConnectionString;

        [Fact]
        public void Global_imports_are_queued_updated_and_loaded()
        {
            var queue = new BrabenixXGlobalImporterQueue(Cs);
            var org = Guid.NewGuid();
            var work = Guid.NewGuid();
            var source = BrabenixXGlobalImporterQueue.Sources.GlobalProductCatalog;
            // A null id inserts a new queue row; passing an existing id later updates that row.
            queue.Update(null, work, org, "{\"k\":1}", "K1", source, "tester", null, null, null);
            queue.Update(null, work, org, "{\"k\":2}", "K2", source, "tester", null, null, null);
            var k1 = queue.GetByWorkId(work).Single(i => i.ProductKey == "K1");
            var started = new DateTime(2024, 6, 1, 8, 0, 0);

            // Fills in K1's start, completion and summary, which marks it done.
            queue.Update(k1.Id, work, org, k1.ImportData, "K1", source, "importer", started, started.AddMinutes(1), "imported");

            // Only K2 still counts as queued: K1 has completed and K3 was never added.
            Assert.Equal(new[] { "K2" }, queue.CheckImportQueued(org, new List<string> { "K1", "K2", "K3" }).Select(i => i.ProductKey));
            // int.MaxValue takes every pending import; filtering by this work id leaves just K2,
            // with no start and no summary.
            var imports = queue.GetImports(int.MaxValue).Where(i => i.WorkId == work).ToList();
            Assert.Equal(("K2", "{\"k\":2}", null, null), imports.Select(i => (i.ProductKey, i.ImportData, i.StartedOn, i.Summary)).Single());
            var done = queue.GetByWorkId(work).Single(i => i.Id == k1.Id);
            // The update replaced ModifiedBy with "importer" and kept the organization.
            Assert.Equal((org, "importer", started, started.AddMinutes(1), "imported"), (done.OrganizationId, done.ModifiedBy, done.StartedOn, done.CompletedOn, done.Summary));
        }

        [Fact]
        public void Feature_maps_are_upserted_by_size_loaded_by_size_type_and_removed_by_feature()
        {
            var maps = new BrabenixXFeatureMapUtility(Cs);
            var org = Guid.NewGuid();
            var category = Guid.NewGuid();
            var feature = Guid.NewGuid();
            // Four maps: a Shoe map with no size, two size-10 Shoe maps with different features,
            // and a Width map under another category.
            maps.Insert(new BrabenixXFeatureMap { OrganizationId = org, FeatureCategoryId = category, SizeType = "Shoe", ModifiedBy = "a" });
            maps.Insert(new BrabenixXFeatureMap { OrganizationId = org, FeatureCategoryId = category, FeatureId = Guid.NewGuid(), SizeType = "Shoe", Size = "10", ModifiedBy = "a" });
            maps.Insert(new BrabenixXFeatureMap { OrganizationId = org, FeatureCategoryId = category, FeatureId = feature, SizeType = "Shoe", Size = "10", ModifiedBy = "b" });
            maps.Insert(new BrabenixXFeatureMap { OrganizationId = org, FeatureCategoryId = Guid.NewGuid(), SizeType = "Width", ModifiedBy = "a" });

            var shoe = maps.GetFeatureMaps(org, new[] { "Shoe" }).OrderBy(m => m.Size).ToList();
            // The two size-10 maps share a key, so the second one replaced the first, taking its
            // feature and ModifiedBy; a map with no size loads its Size as an empty string.
            Assert.Equal(new[] { ("", (Guid?)null, "a"), ("10", feature, "b") }, shoe.Select(m => (m.Size, m.FeatureId, m.ModifiedBy)));

            // Removing the map with no size leaves the size-10 Shoe map and the Width map.
            maps.Remove(shoe[0]);
            // Sorted by size type, Shoe comes before Width, and the Width map has no feature.
            Assert.Equal(new Guid?[] { feature, null }, maps.GetFeatureMaps(org, new[] { "Shoe", "Width" }).OrderBy(m => m.SizeType).Select(m => m.FeatureId));
        }

        [Fact]
        public void Supplier_brands_are_upserted_loaded_by_organization_and_removed()
        {
            var brands = new BrabenixXSupplierBrand(Cs);
            var org = Guid.NewGuid();
            var supplier = Guid.NewGuid();
            // Raw SQL inserts two supplier rows, one for this organization and one for another,
            // since no procedure here writes suppliers.
            Db.Execute("insert into Supplier values ($1, $2), ($3, $4)", supplier, org, Guid.NewGuid(), Guid.NewGuid());

            brands.Update(supplier, "Supplier");
            // The second update replaces the brand type of the same supplier instead of adding a
            // row.
            brands.Update(supplier, "Product");

            Assert.Equal((supplier, "Product"), brands.GetSupplierBrands(org).Select(b => (b.SupplierId, b.SupplierBrandTypeKey)).Single());
            // Removal is by supplier id.
            brands.Remove(supplier);
            Assert.Empty(brands.GetSupplierBrands(org));
        }

        [Fact]
        public void Page_imports_are_queued_updated_loaded_and_deleted()
        {
            var queue = new BrabenixXPageImporterQueue(Cs);
            var org = Guid.NewGuid();
            var work = Guid.NewGuid();
            var product = Guid.NewGuid();
            queue.Update(null, work, org, "{}", "P1", BrabenixXPageImporterQueue.Sources.PageProductCatalog, "tester", null, null, null, false, null);
            var queued = queue.GetByWorkId(work).Single();
            // A newly queued row is not read and has no product.
            Assert.Equal(("P1", false, null), (queued.ProductKey, queued.Read, queued.ProductId));

            // Passing the same id updates the row: it is marked read and linked to a product.
            queue.Update(queued.Id, work, org, "{}", "P1", queued.Source, "tester", null, null, "read", true, product);

            var read = queue.GetByWorkId(work).Single();
            // The source loads back as the text "PageProductImporter" for the Sources value passed
            // in.
            Assert.Equal((true, product, "read", "PageProductImporter"), (read.Read, read.ProductId, read.Summary, read.Source));
            // Delete removes every row of the work id.
            queue.Delete(work);
            Assert.Empty(queue.GetByWorkId(work));
        }
    }
}
