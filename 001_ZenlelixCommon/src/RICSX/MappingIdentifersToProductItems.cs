/*
 * Resolves identifier strings to product items for one organization, returning each match with its
 * organization, product item, product and Sku. The async and synchronous methods differ only in
 * how they run. Both call GetProductItems_ByIdentifiers with the identifiers joined by commas and
 * collect one object per row, built by the reader constructor, into a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX
{
    public class MappingIdentifersToProductItems
    {
        public Guid OrganizationId { get; set; }
        public string IdentifierValue { get; set; }
        public Guid ProductItemId { get; set; }
        public Guid ProductId { get; set; }        
        public string Sku { get; set; }

        /// <summary>
        /// The row must have all five columns. IdentifierValue is read with GetString and the Guids
        /// with GetGuid, so a NULL in any of those throws; only Sku may be NULL.
        /// </summary>
        public MappingIdentifersToProductItems(IDataReader reader)
        {
            OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
            IdentifierValue = reader.GetString(reader.GetOrdinal("IdentifierValue"));
            ProductItemId = reader.GetGuid(reader.GetOrdinal("ProductItemId"));
            ProductId = reader.GetGuid(reader.GetOrdinal("ProductId"));
            Sku = reader.GetValueOrNull<string>(reader.GetOrdinal("Sku"));
        }
        public MappingIdentifersToProductItems()
        {

        }

        /// <summary>
        /// Although its name has no Async suffix, this method returns a Task and must be awaited.
        /// The connection is opened synchronously, and only the query and the reads are awaited.
        /// </summary>
        public static async Task<List<MappingIdentifersToProductItems>> IdentifiersToProductItem(string connectionString, List<string> identifiers, Guid organizationId)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                var listOfProducts = new List<MappingIdentifersToProductItems>();
                using (SqlCommand cmd = new SqlCommand("GetProductItems_ByIdentifiers", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", organizationId);
                    // For ["100", "200"] the procedure receives "100,200". A null list makes
                    // string.Join throw ArgumentNullException before the query runs.
                    cmd.Parameters.AddWithValue("Identifiers", string.Join(",", identifiers));
                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
                    {
                        while (await reader.ReadAsync())
                        {
                            listOfProducts.Add(new MappingIdentifersToProductItems(reader));
                        }
                    }
                }
                return listOfProducts;
            }
        }

        /// <summary>
        /// Blocking counterpart of IdentifiersToProductItem, for callers that cannot await; an
        /// empty result still returns an empty list.
        /// </summary>
        public static List<MappingIdentifersToProductItems> IdentifiersToProductItemNonAsync(string connectionString, List<string> identifiers, Guid organizationId)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                var listOfProducts = new List<MappingIdentifersToProductItems>();
                using (SqlCommand cmd = new SqlCommand("GetProductItems_ByIdentifiers", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", organizationId);
                    cmd.Parameters.AddWithValue("Identifiers", string.Join(",", identifiers));
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            listOfProducts.Add(new MappingIdentifersToProductItems(reader));
                        }
                    }
                }
                return listOfProducts;
            }
        }
    }
}
