/*
 * Records when an order's pick list was last printed, in a SQL Server table reached only through
 * stored procedures. Upsert stamps one order with the current time. LoadManyByOrderId reads rows
 * back for a batch of order ids and builds one object per row through the reader constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Zenlelix.Common.BRABENIX9
{
    public class PickListPrinted
    {
        public string OrderId { get; set; }
        public DateTime LastPickedDate { get; set; }

        public PickListPrinted(IDataReader reader)
        {
            OrderId = reader.GetValueOrNull<string>(reader.GetOrdinal("OrderId"));
            // GetDateTime is called directly, so this column must hold a value in every returned
            // row.
            LastPickedDate = reader.GetDateTime(reader.GetOrdinal("LastPickedDate"));
        }

        public static void Upsert(string orderId, string connectionString)
        {
            using (var conn = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new System.Data.SqlClient.SqlCommand("LastPickedDate_Upsert", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrderId", orderId);
                    // The stamp comes from the local clock of the process running this code, not
                    // from the caller.
                    cmd.Parameters.AddWithValue("LastPickedDate", DateTime.Now);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// This is an iterator, so the connection opens only when enumeration starts and stays open
        /// until enumeration finishes or the enumerator is disposed.
        /// </summary>
        public static IEnumerable<PickListPrinted> LoadManyByOrderId(string connectionString, List<string> OrderIds)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new System.Data.SqlClient.SqlCommand("PickListPrinted_LoadByOrderId", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // All ids go in one comma-joined parameter, so a list of "A" and "B" is sent
                    // as "A,B".
                    cmd.Parameters.AddWithValue("OrderIds", String.Join(",", OrderIds));
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            yield return new PickListPrinted(reader);
                        }
                    }
                }
            }
        }
    }
}
