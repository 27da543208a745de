/*
 * Works with a global product import queue held in SQL Server. Update writes a row, and three
 * readers load rows by batch size, by organization and product keys, or by work id. Each call
 * opens its own connection from the stored connection string. BrabenixXGlobalImport is the row
 * shape built from each result row. ProductCheckReturn is a separate row shape for identifier
 * lookups, and Sources holds a named source value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Zenlelix.Common.RICSX.GlobalProductImport
{
    public class BrabenixXGlobalImporterQueue
    {
        private readonly string ConnectionString;

        public BrabenixXGlobalImporterQueue(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        /// <summary>
        /// Sends all ten arguments to the update procedure, mapping serializedRawData to the
        /// ImportData parameter; nothing is read back.
        /// </summary>
        public void Update(int? id, Guid workId, Guid organizationId, string serializedRawData, string productKey, string source, string modifiedBy, DateTime? startedOn, DateTime? completedOn, string summary)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("BrabenixX_UpdateGlobalImporterQueue", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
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

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deferred like the other iterators here: take is sent only once enumeration starts, and
        /// the connection stays open until the caller stops enumerating.
        /// </summary>
        public IEnumerable<BrabenixXGlobalImport> GetImports(int take)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("BrabenixX_LoadGlobalImporterQueue", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("take", take);

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            BrabenixXGlobalImport import = new BrabenixXGlobalImport(reader);
                            yield return import;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the iterators, this reads every row into a list before returning, so the
        /// connection is closed when the method returns. Product keys go as one comma-joined
        /// string, so ["K1", "K2"] becomes "K1,K2", and null keys send an empty string. No matches
        /// gives an empty list, never null.
        /// </summary>
        public List<BrabenixXGlobalImport> CheckImportQueued(Guid organizationId, List<string> productKeys)
        {
            List<BrabenixXGlobalImport> queuedImports = new List<BrabenixXGlobalImport>();
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                productKeys = productKeys ?? new List<string>();

                using (SqlCommand cmd = new SqlCommand("BrabenixX_CheckExistingImporterQueue", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    cmd.Parameters.AddWithValue("productKeys", string.Join(",", productKeys));

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            BrabenixXGlobalImport queueItem = new BrabenixXGlobalImport(reader);
                            queuedImports.Add(queueItem);
                        }
                    }
                    return queuedImports;
                }
            }
        }

        /// <summary>
        /// Named value for the source argument of Update and the Source column.
        /// </summary>
        public static class Sources
        {
            public static string GlobalProductCatalog = "GlobalProductCatalog";
        }

        /// <summary>
        /// Returns the queue rows for one work id lazily, with the same open-connection lifetime as
        /// GetImports.
        /// </summary>
        public IEnumerable<BrabenixXGlobalImport> GetByWorkId(Guid workId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("BrabenixX_GetGlobalImportsByWorkId", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("workId", workId);

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            yield return new BrabenixXGlobalImport(reader);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds one queue row. The reader constructor fills the twelve stored columns; Read and
    /// ProductId keep their defaults unless a caller sets them.
    /// </summary>
    public class BrabenixXGlobalImport : IProductImportData
    {
        public BrabenixXGlobalImport()
        {
        }

        /// <summary>
        /// The first nine columns are cast directly and throw InvalidCastException on DBNull.
        /// StartedOn, CompletedOn and Summary go through the GetValueOrNullable and GetValueOrNull
        /// helpers, matching their nullable property types.
        /// </summary>
        public BrabenixXGlobalImport(IDataReader reader)
        {
            Id = (int)reader.GetValue(reader.GetOrdinal("Id"));
            OrganizationId = (Guid)reader.GetValue(reader.GetOrdinal("OrganizationId"));
            WorkId = (Guid)reader.GetValue(reader.GetOrdinal("WorkId"));
            ImportData = (string)reader.GetValue(reader.GetOrdinal("ImportData"));
            ProductKey = (string)reader.GetValue(reader.GetOrdinal("ProductKey"));
            Source = (string)reader.GetValue(reader.GetOrdinal("Source"));
            CreatedOn = (DateTime)reader.GetValue(reader.GetOrdinal("CreatedOn"));
            ModifiedOn = (DateTime)reader.GetValue(reader.GetOrdinal("ModifiedOn"));
            ModifiedBy = (string)reader.GetValue(reader.GetOrdinal("ModifiedBy"));
            StartedOn = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("StartedOn"));
            CompletedOn = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("CompletedOn"));
            Summary = reader.GetValueOrNull<string>(reader.GetOrdinal("Summary"));
        }

        public int Id { get; set; }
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

    /// <summary>
    /// Row shape for a product matched by an identifier. The reader constructor casts all four
    /// columns directly, so none of them may be DBNull.
    /// </summary>
    public class ProductCheckReturn
    {
        public ProductCheckReturn()
        {
        }

        public ProductCheckReturn(IDataReader reader)
        {
            ProductId = (Guid)reader.GetValue(reader.GetOrdinal("ProductId"));
            ProductItemId = (Guid)reader.GetValue(reader.GetOrdinal("ProductItemId"));
            IdentifierId = (Guid)reader.GetValue(reader.GetOrdinal("IdentifierId"));
            IdentifierValue = (string)reader.GetValue(reader.GetOrdinal("IdentifierValue"));
        }

        public Guid ProductId { get; set; }
        public Guid ProductItemId { get; set; }
        public Guid IdentifierId { get; set; }
        public string IdentifierValue { get; set; }
    }
}
