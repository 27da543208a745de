/*
 * Maps a stored e-commerce sync job row to an object and moves it between the database and code
 * through three stored procedures. LoadJobsAsync builds one job per row returned by the GetJobs
 * procedure through the reader constructor, while Insert and Update write the current property
 * values back. The two write methods send different column sets: Insert sends account and
 * inventory settings but not LastSync, and Update sends LastSync but leaves account and inventory
 * settings out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX
{
    public class BrabenixXECommerceSyncJob
    {
        public Guid OrganizationId { get; set; }

        public string Vendor { get; set; }

        public string AdapterLabel { get; set; }

        public DateTime? LastSync { get; set; }

        public int RefreshRateHours { get; set; }

        public DateTime? NextRun { get; set; }

        public DateTime? PollOrdersFrom { get; set; }

        public string AccountId { get; set; }

        public bool SyncInventory { get; set; }

        /// <summary>
        /// Columns are read by name, so their order in the result set does not matter, but every
        /// named column must be present. OrganizationId, RefreshRateHours and SyncInventory are
        /// read with the plain typed getters and no null check, so those columns need a value in
        /// every row.
        /// </summary>
        public BrabenixXECommerceSyncJob(IDataReader reader)
        {
            OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
            Vendor = reader.GetValueOrNull<string>(reader.GetOrdinal("Vendor"));
            AdapterLabel = reader.GetValueOrNull<string>(reader.GetOrdinal("AdapterLabel"));
            LastSync = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("LastSync"));
            NextRun = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("NextRun"));
            PollOrdersFrom = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("PollOrdersFrom"));
            RefreshRateHours = reader.GetInt32(reader.GetOrdinal("RefreshRateHours"));
            AccountId = reader.GetValueOrNull<string>(reader.GetOrdinal("AccountId"));
            SyncInventory = reader.GetBoolean(reader.GetOrdinal("SyncInventory"));
        }

        /// <summary>
        /// Leaves every property at its default, for building a job in code before calling Insert.
        /// </summary>
        public BrabenixXECommerceSyncJob()
        {
        }

        public void Insert(string connectionString)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();

                using (var cmd = new SqlCommand("BrabenixXECommerceSyncJobs_Insert", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("organizationId", OrganizationId);
                    cmd.Parameters.AddWithValue("vendor", Vendor);
                    cmd.Parameters.AddWithValue("adapterLabel", AdapterLabel);
                    cmd.Parameters.AddWithValue("refreshRateHours", RefreshRateHours);
                    // Unset nullable dates go to the procedure as database nulls rather than as
                    // CLR nulls.
                    cmd.Parameters.AddWithValue("nextRun", NextRun.HasValue ? (object)NextRun.Value : DBNull.Value);
                    cmd.Parameters.AddWithValue("pollOrdersFrom", PollOrdersFrom.HasValue ? (object)PollOrdersFrom.Value : DBNull.Value);
                    // A null, empty or whitespace-only AccountId is stored as a database null
                    // instead of a blank string.
                    cmd.Parameters.AddWithValue("accountId", string.IsNullOrWhiteSpace(AccountId) ? (object)DBNull.Value : AccountId);
                    cmd.Parameters.AddWithValue("syncInventory", SyncInventory);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        public async Task Update(string connectionString)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();

                using (var cmd = new SqlCommand("BrabenixXECommerceSyncJobs_Update", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("organizationId", OrganizationId);
                    cmd.Parameters.AddWithValue("vendor", Vendor);
                    cmd.Parameters.AddWithValue("adapterLabel", AdapterLabel);
                    cmd.Parameters.AddWithValue("lastSync", LastSync.HasValue ? (object)LastSync.Value : DBNull.Value);
                    cmd.Parameters.AddWithValue("refreshRateHours", RefreshRateHours);
                    cmd.Parameters.AddWithValue("nextRun", NextRun.HasValue ? (object)NextRun.Value : DBNull.Value);
                    cmd.Parameters.AddWithValue("pollOrdersFrom", PollOrdersFrom.HasValue ? (object)PollOrdersFrom.Value : DBNull.Value);

                    // The command is awaited inside the using blocks, so the update has finished
                    // before the command and connection are disposed and the returned task
                    // completes.
                    await cmd.ExecuteNonQueryAsync();
                }
            }
        }

        public static async Task<IEnumerable<BrabenixXECommerceSyncJob>> LoadJobsAsync(string connectionString)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();

                var resultJobs = new List<BrabenixXECommerceSyncJob>();

                using (var cmd = new SqlCommand("BrabenixXECommerceSyncJobs_GetJobs", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        while (await reader.ReadAsync())
                        {
                            resultJobs.Add(new BrabenixXECommerceSyncJob(reader));
                        }
                    }
                }

                // Rows are collected into a list while the connection is still open, so the
                // returned jobs stay usable after the reader and connection are disposed.
                return resultJobs;
            }
        }
    }
}
