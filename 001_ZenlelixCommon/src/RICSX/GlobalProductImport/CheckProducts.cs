/*
 * Finds which of a set of identifier values already exist as products for an organization and
 * returns the matches keyed by identifier value. The other types here are plain property bags
 * describing a product to import, its items, its identifiers and its custom entries; none of them
 * contains logic.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Zenlelix.Common.RICSX.GlobalProductImport
{
    public static class CheckProducts
    {
        /// <summary>
        /// Reads all rows before returning, so the connection is closed when the result comes back.
        /// The key is each row's IdentifierValue, using the default case-sensitive comparer. If two
        /// rows share a value, the later row overwrites the earlier one: two rows for "0123" leave
        /// only the second. No matches gives an empty dictionary, not null.
        /// </summary>
        public static Dictionary<string, ProductCheckReturn> CheckExistingProductsByIdentifiers(string connectionString, Guid organizationId, IEnumerable<string> identifiers)
        {
            Dictionary<string, ProductCheckReturn> existingIdentifiers = new Dictionary<string, ProductCheckReturn>();

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();

                // A null identifier list becomes empty and is sent as an empty string. Otherwise
                // the values are comma-joined, so ["A", "B"] gives "A,B".
                identifiers = identifiers ?? new List<string>();

                using (SqlCommand cmd = new SqlCommand("Product_LoadAllByIdentifiers", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    cmd.Parameters.AddWithValue("identifiers", String.Join(",", identifiers));

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            ProductCheckReturn productCheck = new ProductCheckReturn(reader);
                            existingIdentifiers[productCheck.IdentifierValue] = productCheck;
                        }
                    }

                    return existingIdentifiers;
                }
            }
        }
    }

    /// <summary>
    /// SkuOptions, ProductItems and CustomEntries are not initialized, so they are null on a new
    /// instance until a caller assigns them.
    /// </summary>
    public class ImportableProduct
    {
        public string ProductKey { get; set; }
        public string Name { get; set; }
        public string Brand { get; set; }
        public string ClassName { get; set; }
        public bool CostWarning { get; set; }
        public bool ClassWarning { get; set; }
        public bool AlreadyExists { get; set; }
        public int NumberInSet { get; set; }
        public Dictionary<string, string> SkuOptions { get; set; }
        public Guid OrganizationId { get; set; }
        public Guid? ProductId { get; set; }
        public string Sku { get; set; }
        public string SkuStyle { get; set; }
        public string SupplierSku { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string SupplierCode { get; set; }
        public Guid? SupplierId { get; set; }
        public Guid? ClassId { get; set; }
        public string ColorText { get; set; }
        public Guid? PrimaryFeatureCategoryId { get; set; }
        public Guid? SecondaryFeatureCategoryId { get; set; }
        public string Size1Type { get; set; }
        public string Size2Type { get; set; }
        public List<ImportableProductItem> ProductItems { get; set; }
        public decimal? RetailPrice { get; set; }
        public decimal? CostPrice { get; set; }
        public List<CustomEntryDetail> CustomEntries { get; set; }
    }

    /// <summary>
    /// One item of a product. Every field is nullable, so an unset value is null rather than zero
    /// or an empty Guid.
    /// </summary>
    public class ImportableProductItem
    {
        public Guid? ProductItemId { get; set; }
        public List<IdentifierDetail> Identifiers { get; set; }
        public decimal? Price { get; set; }
        public Guid? PrimaryFeatureId { get; set; }
        public Guid? SecondaryFeatureId { get; set; }
        public string Size1 { get; set; }
        public string Size2 { get; set; }
        public DateTime? AvailableToOrderUntil { get; set; }
        public int? OnHand { get; set; }
    }

    /// <summary>
    /// Carries the raw identifier text together with optional ids; every member defaults to null.
    /// </summary>
    public class IdentifierDetail
    {
        public string Identifier { get; set; }
        public Guid? IdentifierId { get; set; }
        public Guid? OnProductItemId { get; set; }
    }

    public class CustomEntryDetail
    {
        public Guid? CategoryId { get; set; }
        public Guid? CustomEntryId { get; set; }
    }
}
