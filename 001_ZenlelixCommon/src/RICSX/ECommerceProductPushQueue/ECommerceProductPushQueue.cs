using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Zenlelix.Common.RICSX.ECommerceProductPushQueue
{

    // Synchronous processors use the sync methods
    // Async processors use the async Methods
    public class ECommerceProductPushQueue
    {
        /// <summary>
        /// The queue keeps only the connection string and opens a new connection for every call.
        /// </summary>
        private readonly string ConnectionString;

        private JsonSerializerSettings Settings;

        public ECommerceProductPushQueue(string connectionString)
        {
            ConnectionString = connectionString;
            Settings = new JsonSerializerSettings();
            // Null properties are left out of the stored JSON, so on deserialization they fall
            // back to the defaults set in the classes, for example an empty AdditionalData
            // dictionary.
            Settings.NullValueHandling = NullValueHandling.Ignore;
        }

        //  Inserts the product information into the push queue
        public void Insert(Guid workId,
            Guid organizationId,
            string vendor,
            string adapterLabel,
            string accountId,
            ECommerceProductPushData exportData,
            string modifiedBy)
        {
            // Serialize the export data into a JSON string to put into the database
            var serializedExportData = JsonConvert.SerializeObject(exportData, Settings);

            // Create the connection and command to the BrabenixX_UpdateECommerceProductPushQueue stored procedure
            using (var connection = new SqlConnection(ConnectionString))
            {
                // Open the connection
                connection.Open();
                
                // Set up the command
                using (var cmd = new SqlCommand("BrabenixX_UpdateECommerceProductPushQueue", connection))
                {
                    // Parameter names must match the stored procedure's parameters. AddWithValue
                    // infers each SQL type from the CLR value.
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    cmd.Parameters.AddWithValue("exportData", serializedExportData);
                    cmd.Parameters.AddWithValue("vendor", vendor);
                    cmd.Parameters.AddWithValue("adapterLabel", adapterLabel);
                    cmd.Parameters.AddWithValue("modifiedBy", modifiedBy);
                    cmd.Parameters.AddWithValue("workId", workId);
                    cmd.Parameters.AddWithValue("accountId", accountId);
                    
                    // Run and hope for the best
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // Deletes a row from the export table
        public async Task Delete(Guid workId)
        {
            // Create the connection and command to the BrabenixX_DeleteECommerceProductPushQueue stored procedure
            using (var connection = new SqlConnection(ConnectionString))
            {
                // Open the connection
                connection.Open();

                // Set up the command
                using (var cmd = new SqlCommand("BrabenixX_DeleteECommerceProductPushQueue", connection))
                {
                    // Removes the queue rows for this work id.
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("workId", workId);

                    // Run and hope for the best
                    await cmd.ExecuteNonQueryAsync();
                }
            }
        }

        // Returns a collection of all the rows to export for a particular organization
        public IEnumerable<BrabenixXECommerceProductPush> GetExports(Guid organizationId, int take)
        {
            // Create the connection and command
            using (var connection = new SqlConnection(ConnectionString))
            {
                // Open the connection
                connection.Open();

                // Set up the command
                using (var cmd = new SqlCommand("BrabenixX_LoadECommerceProductPushQueue", connection))
                {
                    // The take parameter limits how many rows come back for the organization.
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("take", take);
                    cmd.Parameters.AddWithValue("organizationId", organizationId);

                    // Get the data and iterate through, making an object for each item
                    // yield so we don't get ALL the items all at once
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Lazy iterator. The connection opens on the first MoveNext and stays
                            // open until enumeration ends or the enumerator is disposed, so
                            // callers must finish or dispose the enumeration.
                            var export = new BrabenixXECommerceProductPush(reader);
                            yield return export;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike GetExports, this reads every row into a list before the connection closes, so the
        /// result stays usable after the call returns.
        /// </summary>
        public async Task<IEnumerable<BrabenixXECommerceProductPush>> GetExportsByWorkIdAsync(Guid workId)
        {
            // Create the connection and command
            using (var connection = new SqlConnection(ConnectionString))
            {
                // Open the connection
                connection.Open();

                var resultList = new List<BrabenixXECommerceProductPush>();

                // Set up the command
                using (var cmd = new SqlCommand("BrabenixX_LoadECommerceProductPushQueueByWorkId", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("workId", workId);
                    
                    // Get the data and iterate through, making an object for each item
                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        while (await reader.ReadAsync())
                        {
                            var export = new BrabenixXECommerceProductPush(reader);
                            resultList.Add(export);
                        }
                    }
                }

                return resultList;
            }
        }

        // Error reason constants
        public class ErrorReasons
        {
            /// <summary>
            /// Texts stored in the ErrorReason column of a failed push row.
            /// </summary>
            public const string Unhandled = "Something unexpected went wrong.  Try re-submitting this product and if the problem exists, contact support";
            public const string MalformedProduct = "Product data was not formatted correctly.  Try re-submitting this product and if the problem exists, contact support";
            public const string MissingIdentifiers = "Identifiers were not able to be created as needed on selected variants";
            public const string InventoryPriceError = "Initial Inventory/Pricing was not able to be pushed.";
            public const string InvalidVendor = "This vendor type does not support product creation";
            public const string RepushFailure = "New product could not be created after previous link was deleted";
            public const string SetListingFailure = "Could not establish ecommerce product link creation";
        }

    }

}
