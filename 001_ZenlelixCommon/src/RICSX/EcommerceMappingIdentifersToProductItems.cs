/*
 * Resolves a list of identifier strings to product item ids for one organization. Both lookups
 * pass the identifiers to a stored procedure as a single comma-joined string and build one object
 * per returned row with the reader constructor. The async method runs
 * IdentifiersToProductItemMapping and collects the rows into a list. The synchronous one runs
 * GetProductItems_ByIdentifiers and hands rows back one at a time as an iterator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX
{
    public class EcommerceMappingIdentifersToProductItems
    {
        public Guid OrganizationId { get; set; }
        public string IdentifierValue { get; set; }
        public Guid ProductItemId { get; set; }

        /// <summary>
        /// IdentifierValue is read with GetString, so a NULL in that column throws instead of
        /// giving null.
        /// </summary>
        public EcommerceMappingIdentifersToProductItems(IDataReader reader)
        {
            OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
            IdentifierValue = reader.GetString(reader.GetOrdinal("IdentifierValue"));
            ProductItemId = reader.GetGuid(reader.GetOrdinal("ProductItemId"));
        }
        public EcommerceMappingIdentifersToProductItems()
        {

        }

        public static async Task<List<EcommerceMappingIdentifersToProductItems>> IdentifiersToProductItemAsync(string connectionString, List<string> identifiers, Guid organizationId)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                var listOfProducts = new List<EcommerceMappingIdentifersToProductItems>();
                using (SqlCommand cmd = new SqlCommand("IdentifiersToProductItemMapping", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", organizationId);
                    // For ["A12", "B7"] the procedure receives "A12,B7". An empty list sends "",
                    // and a null list makes string.Join throw ArgumentNullException.
                    cmd.Parameters.AddWithValue("Identifiers", string.Join(",", identifiers));
                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
                    {
                        while (await reader.ReadAsync())
                        {
                            listOfProducts.Add(new EcommerceMappingIdentifersToProductItems(reader));
                        }
                    }
                }
                return listOfProducts;
            }
        }

        /// <summary>
        /// Because this method is an iterator, nothing runs until the caller starts enumerating.
        /// The connection and reader stay open until enumeration finishes or the enumerator is
        /// disposed, and exceptions surface during enumeration rather than at the call.
        /// </summary>
        public static IEnumerable<EcommerceMappingIdentifersToProductItems> IdentifiersToProductItem(string connectionString, List<string> identifiers, Guid organizationId)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand("GetProductItems_ByIdentifiers", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", organizationId);
                    cmd.Parameters.AddWithValue("Identifiers", string.Join(",", identifiers));
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            yield return new EcommerceMappingIdentifersToProductItems(reader);
                        }
                    }
                }
            }
        }
    }
}
