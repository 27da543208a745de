/*
 * Writes and reads rows of a page-import queue in SQL Server through stored procedures.
 * BrabenixXPageImporterQueue writes with Update, removes by work id with Delete, and reads by work
 * id with GetByWorkId, which turns each row into a BrabenixXPageImport. Every call opens its own
 * connection from the constructor's connection string and disposes it at the end, so calls share
 * no connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Zenlelix.Common.RICSX.GlobalProductImport;

namespace Zenlelix.Common.RICSX.PageProductImport
{
    /// <summary>
    /// Holds only the connection string. Each method builds its own SqlConnection and SqlCommand,
    /// so one instance can serve repeated calls.
    /// </summary>
    public class BrabenixXPageImporterQueue
    {
        private readonly string ConnectionString;

        public BrabenixXPageImporterQueue(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Sends all twelve arguments to BrabenixX_UpdatePageImporterQueue by name, so the
        /// parameter names must match the procedure's. The id, dates and product id are nullable
        /// and are added as they stand, without the DBNull conversion that UpdateAsync on the push
        /// item uses.
        /// </summary>
        public void Update(int? id, Guid workId, Guid organizationId, string serializedRawData, string productKey,
            string source, string modifiedBy, DateTime? startedOn, DateTime? completedOn, string summary, bool read,
            Guid? productId)
        {
            // Create the connection and command to the BrabenixX_UpdatePageImporterQueue stored procedure
            using (var connection = new SqlConnection(ConnectionString))
            {
                // Open the connection
                connection.Open();

                // Set up the command
                using (var cmd = new SqlCommand("BrabenixX_UpdatePageImporterQueue", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("Id", id);
                    cmd.Parameters.AddWithValue("WorkId", workId);
                    cmd.Parameters.AddWithValue("OrganizationId", organizationId);
                    cmd.Parameters.AddWithValue("ImportData", serializedRawData);
                    cmd.Parameters.AddWithValue("ProductKey", productKey);
                    cmd.Parameters.AddWithValue("Source", source);
                    cmd.Parameters.AddWithValue("ModifiedBy", modifiedBy);
                    cmd.Parameters.AddWithValue("StartedOn", startedOn);
                    cmd.Parameters.AddWithValue("CompletedOn", completedOn);
                    cmd.Parameters.AddWithValue("Summary", summary);
                    cmd.Parameters.AddWithValue("Read", read);
                    cmd.Parameters.AddWithValue("ProductId", productId);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Passes only the work id, so the procedure decides which rows go. Nothing is returned,
        /// and a database failure comes back as an exception from ExecuteNonQuery.
        /// </summary>
        public void Delete(Guid workId)
        {
            // Create the connection and command to the BrabenixX_DeletePageImporterQueue stored procedure
            using (var connection = new SqlConnection(ConnectionString))
            {
                // Open the connection
                connection.Open();

                // Set up the command
                using (var cmd = new SqlCommand("BrabenixX_DeletePageImporterQueue", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("workId", workId);

                    // Run and hope for the best
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// An iterator: nothing runs until the caller starts enumerating. The connection and reader
        /// stay open until enumeration ends or the enumerator is disposed, and each new enumeration
        /// runs the procedure again. Callers that need the rows later should copy them, for example
        /// with ToList.
        /// </summary>
        public IEnumerable<BrabenixXPageImport> GetByWorkId(Guid workId)
        {
            // Create the connection and command to the BrabenixX_GetPageImportsByWorkId stored procedure
            using (var connection = new SqlConnection(ConnectionString))
            {
                // Open the connection
                connection.Open();

                // Set up the command
                using (var cmd = new SqlCommand("BrabenixX_GetPageImportsByWorkId", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("workId", workId);

                    // Get the data and iterate through, making an object for each item
                    // yield so we don't get ALL the items all at once
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each object is filled from the live reader before it moves to the
                            // next row.
                            yield return new BrabenixXPageImport(reader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// PageProductCatalog is a static field rather than a const, so its value is read from this
        /// class at run time.
        /// </summary>
        public static class Sources
        {
            public static string PageProductCatalog = "PageProductImporter";
        }
    }

    // A class to hold the data from the Page Product Importer (operations that get ALL products from a vendor and saves them to the global catalog)
    public class BrabenixXPageImport : IProductImportData
    {
        /// <summary>
        /// Builds an instance without a data reader; every property keeps its default.
        /// </summary>
        public BrabenixXPageImport()
        {
        }

        /// <summary>
        /// Columns are found by name, so their order does not matter, but a missing name makes
        /// GetOrdinal throw. The direct casts need non-null values: a DBNull in Id, OrganizationId,
        /// WorkId, ImportData, ProductKey, Source, the two dates, ModifiedBy or Read fails its
        /// cast. StartedOn, CompletedOn, Summary and ProductId go through the nullable helpers
        /// instead.
        /// </summary>
        public BrabenixXPageImport(IDataReader reader)
        {
            Id = (int) reader.GetValue(reader.GetOrdinal("Id"));
            OrganizationId = (Guid) reader.GetValue(reader.GetOrdinal("OrganizationId"));
            WorkId = (Guid) reader.GetValue(reader.GetOrdinal("WorkId"));
            ImportData = (string) reader.GetValue(reader.GetOrdinal("ImportData"));
            ProductKey = (string) reader.GetValue(reader.GetOrdinal("ProductKey"));
            Source = (string) reader.GetValue(reader.GetOrdinal("Source"));
            CreatedOn = (DateTime) reader.GetValue(reader.GetOrdinal("CreatedOn"));
            ModifiedOn = (DateTime) reader.GetValue(reader.GetOrdinal("ModifiedOn"));
            ModifiedBy = (string) reader.GetValue(reader.GetOrdinal("ModifiedBy"));
            StartedOn = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("StartedOn"));
            CompletedOn = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("CompletedOn"));
            Summary = reader.GetValueOrNull<string>(reader.GetOrdinal("Summary"));
            Read = (bool) reader.GetValue(reader.GetOrdinal("Read"));
            ProductId = reader.GetValueOrNullable<Guid>(reader.GetOrdinal("ProductId"));
        }

        public int Id { get; set; } //SQL Identity = int

        public Guid WorkId { get; set; }

        public Guid OrganizationId { get; set; }

        public string ImportData { get; set; }

        public string ProductKey { get; set; }

        public string Source { get; set; }

        public DateTime CreatedOn { get; set; }

        public DateTime ModifiedOn { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime? StartedOn { get; set; }

        public DateTime? CompletedOn { get; set; }

        public string Summary { get; set; }

        public bool Read { get; set; }

        public Guid? ProductId { get; set; }
    }
}
