/*
 * Maps identifier values to product item ids read from SQL Server. GetByProductItemIds opens a
 * connection, runs a stored procedure with the ids joined by commas, and builds one object per row
 * through the IDataReader constructor. The connection and reader are disposed before the list is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Zenlelix.Common.RICSX.Messages;

namespace Zenlelix.Common.RICSX.Messages
{
    public class IdentifierToProductItemMap
    {
        public Guid ProductItemId { get; set; }
        public string IdentifierValue { get; set; }

        /// <summary>
        /// Reads columns by name: ParentId as a Guid into ProductItemId and IdentifierValue as a
        /// string. If a column is missing or has a different type, the read throws.
        /// </summary>
        public IdentifierToProductItemMap(IDataReader reader)
        {
            this.ProductItemId = reader.GetGuid(reader.GetOrdinal("ParentId"));
            this.IdentifierValue = reader.GetString(reader.GetOrdinal("IdentifierValue"));
        }

        public IdentifierToProductItemMap()
        {

        }

        public static List<IdentifierToProductItemMap> GetByProductItemIds(string connectionString, List<string> identifiers)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();

                List<IdentifierToProductItemMap> productItems = new List<IdentifierToProductItemMap>();
                using (SqlCommand cmd = new SqlCommand("Identifiers_LoadByParentId", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The whole list goes as one comma-joined parameter named productItemIds, so
                    // ["a","b"] is sent as "a,b". A null list makes string.Join throw.
                    cmd.Parameters.AddWithValue("productItemIds", string.Join(",", identifiers));
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            productItems.Add(new IdentifierToProductItemMap(reader));
                        }
                    }
                }
                // All rows are read into the list before the using blocks close the reader and the
                // connection.
                return productItems;
            }
        }
    }
}
