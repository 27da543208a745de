/*
 * Fetches current on-hand count, weighted average cost and last-change time for a set of product
 * items in one organization, through a single stored procedure call. The ids go as one
 * comma-joined string, an optional sync date and a force flag go as further parameters, and each
 * returned row becomes one instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX
{
    public class BrabenixXInventoryInformation
    {
        
        public Guid ProductItemId { get; set; }
        
        public int OnHand { get; set; }
        
        public decimal AverageWeightedCost { get; set; }
        
        public DateTime ModifiedOn { get; set; }
        
        public BrabenixXInventoryInformation(IDataReader reader)
        {
            ProductItemId = reader.GetGuid(reader.GetOrdinal("ProductItemId"));
            OnHand = reader.GetInt32(reader.GetOrdinal("OnHand"));
            AverageWeightedCost = reader.GetDecimal(reader.GetOrdinal("AverageWeightedCost"));
            ModifiedOn = reader.GetDateTime(reader.GetOrdinal("ModifiedOn"));
        }

        /// <summary>
        /// Unlike the iterator loaders, this reads rows asynchronously into a list, so the
        /// connection is closed before the caller sees any result. Guids join in their default
        /// hyphenated 36-character form, so two ids give a 73-character string: 36 + 1 comma + 36.
        /// </summary>
        public static async Task<IEnumerable<BrabenixXInventoryInformation>> LoadByProductItemIdAndOrg(string connectionString, IEnumerable<Guid> productItemIds, Guid organizationId, DateTime? syncDate, bool forceUpdate)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                var resultList = new List<BrabenixXInventoryInformation>();
                using (var cmd = new SqlCommand("BrabenixX_GetInventoryUpdatesByProductItem", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("productItemIds", String.Join(",", productItemIds));
                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    // A null syncDate goes as DBNull, and forceUpdate goes as the integer 1 or 0.
                    cmd.Parameters.AddWithValue("syncDate", syncDate != null ? (object)syncDate.Value : DBNull.Value);
                    cmd.Parameters.AddWithValue("forceUpdate", forceUpdate ? 1 : 0);
                    using (var reader = await cmd.ExecuteReaderAsync()) {
                        while (await reader.ReadAsync()) {
                            var newItem = new BrabenixXInventoryInformation(reader);
                            resultList.Add(newItem);
                        }
                    }
                }
                return resultList;
            }
        }
    }
}
