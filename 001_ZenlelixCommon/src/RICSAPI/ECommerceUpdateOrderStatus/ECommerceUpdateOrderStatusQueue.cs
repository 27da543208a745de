/*
 * Keeps a SQL Server work queue of e-commerce order status updates, keyed by a work id and reached
 * only through stored procedures. Insert serializes a list of EcommerceOrderStatusData to JSON and
 * stores it as one row. GetByWorkId reads the rows for a work id back as
 * EcommerceOrderStatusResults, whose OrderData holds that JSON text, and Delete removes them. Each
 * call opens and closes its own connection, so the calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Zenlelix.Common.RICSAPI.ECommerceUpdateOrderStatus
{
    public class ECommerceUpdateOrderStatusQueue
    {
        public ECommerceUpdateOrderStatusQueue()
        {

        }

        public static void Insert(Guid workId, Guid organizationId, string vendor, List<EcommerceOrderStatusData> listOfOrderInformation, string modifiedBy, string connectionString)
        {
            // Json.NET turns the whole list into one JSON array string, so all orders for this
            // work id travel in a single parameter.
            string orderData = JsonConvert.SerializeObject(listOfOrderInformation);

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("ECommerceUpdateOrderStatusQueue_Insert", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("workId", workId);
                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    cmd.Parameters.AddWithValue("vendor", vendor);
                    cmd.Parameters.AddWithValue("orderData", orderData);
                    cmd.Parameters.AddWithValue("modifiedBy", modifiedBy);
                    // completedOn is stamped from the local clock at insert time and is not
                    // supplied by the caller.
                    cmd.Parameters.AddWithValue("completedOn", DateTime.Now);
                    cmd.ExecuteNonQuery();
                }
            }
        }
        public static async Task Delete(Guid workId, string connectionString)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                // The open is synchronous, and only the command itself runs asynchronously.
                connection.Open();

                using (var cmd = new SqlCommand("ECommerceUpdateOrderStatusQueue_Delete", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("workId", workId);

                    await cmd.ExecuteNonQueryAsync();
                }
            }
        }

        /// <summary>
        /// This is an instance method, unlike Insert and Delete, so callers need an object, which
        /// the empty constructor supplies.
        /// </summary>
        public async Task<IEnumerable<EcommerceOrderStatusResults>> GetByWorkId(Guid workId, string connectionString)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();

                // Rows are buffered into this list, and the connection closes before the caller
                // sees any of them.
                var resultList = new List<EcommerceOrderStatusResults>();

                using (var cmd = new SqlCommand("ECommerceUpdateOrderStatusQueue_LoadByWorkId", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("workId", workId);

                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        while (await reader.ReadAsync())
                        {
                            resultList.Add(new EcommerceOrderStatusResults(reader));
                        }
                    }
                }

                return  resultList;
            }
        }

        /// <summary>
        /// Unhandled is a compile-time constant, so its text is copied into every assembly that
        /// references it.
        /// </summary>
        public class ErrorReasons
        {
            public const string Unhandled = "Something unexpected went wrong.  Try re-submitting this product and if the problem exists, contact support";
        }
    }
}
