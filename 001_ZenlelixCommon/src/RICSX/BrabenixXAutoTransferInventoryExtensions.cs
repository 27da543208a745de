/*
 * Sends a whole set of inventory transfer records to the BrabenixXAutoTransferInventory stored
 * procedure in one database call, stamped with the modifying user.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSX
{
    /// <summary>
    /// BrabenixXAutoTransferInventory Extenions
    /// </summary>
    public static class BrabenixXAutoTransferInventoryExtensions
    {
        /// <summary>
        /// Insert Journal inventory records
        /// </summary>
        /// <param name="transfers"></param>
        /// <param name="connectionString"></param>
        /// <param name="modifiedBy"></param>
        public static void InsertInventoryJournalRecords(this IEnumerable<BrabenixXAutoTransferInventory> transfers, string connectionString, string modifiedBy)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();

                using (var cmd = new SqlCommand("BrabenixXAutoTransferInventory", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Newtonsoft serializes the sequence with default settings into one JSON array
                    // string whose keys are the property names, so an empty sequence sends "[]"
                    // and the procedure gets every line item in a single round trip.
                    cmd.Parameters.AddWithValue("serializedLineItems", JsonConvert.SerializeObject(transfers));
                    cmd.Parameters.AddWithValue("ModifiedBy", modifiedBy);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
