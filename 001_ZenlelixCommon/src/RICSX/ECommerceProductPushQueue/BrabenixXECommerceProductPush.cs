using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Zenlelix.Common.RICSX.ECommerceProductPushQueue
{

    /// <summary>
    /// One row of the product push queue. ExportData holds the request JSON and ResultData the
    /// outcome JSON.
    /// </summary>
    public class BrabenixXECommerceProductPush
    {
        // Constructor that takes an IDataReader
        // and converts it into a BrabenixXECommerceProductPush object
        public BrabenixXECommerceProductPush(IDataReader reader)
        {
            // These columns are cast directly, so a DBNull in any of them throws
            // InvalidCastException. Only ResultData, ErrorReason, CompletedOn and AccountId may be
            // null.
            Id = (int)reader.GetValue(reader.GetOrdinal("Id"));
            OrganizationId = (Guid)reader.GetValue(reader.GetOrdinal("OrganizationId"));
            ExportData = (string)reader.GetValue(reader.GetOrdinal("ExportData"));
            Vendor = (string)reader.GetValue(reader.GetOrdinal("Vendor"));
            AdapterLabel = (string)reader.GetValue(reader.GetOrdinal("AdapterLabel"));
            CreatedOn = (DateTime)reader.GetValue(reader.GetOrdinal("CreatedOn"));
            ModifiedOn = (DateTime)reader.GetValue(reader.GetOrdinal("ModifiedOn"));
            ModifiedBy = (string)reader.GetValue(reader.GetOrdinal("ModifiedBy"));
            WorkId = reader.GetGuid(reader.GetOrdinal("WorkId"));
            ResultData = reader.GetValueOrNull<string>(reader.GetOrdinal("ResultData"));
            ErrorReason = reader.GetValueOrNull<string>(reader.GetOrdinal("ErrorReason"));
            CompletedOn = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("CompletedOn"));
            AccountId = reader.GetValueOrNull<string>(reader.GetOrdinal("AccountId"));
        }

        public BrabenixXECommerceProductPush() { }

        public int Id { get; set; }  //SQL Identity = int

        public Guid OrganizationId { get; set; }

        public string ExportData { get; set; } // JSON representation of the product

        public string Vendor { get; set; } // Vendor Name

        public string AdapterLabel { get; set; } // Vendor system their using

        public DateTime CreatedOn { get; set; }

        public DateTime ModifiedOn { get; set; }

        public string ModifiedBy { get; set; }

        public Guid WorkId { get; set; }

        public string ResultData { get; set; }

        public string ErrorReason { get; set; }

        public DateTime? CompletedOn { get; set; }

        public string AccountId { get; set; }

        // Deserialize the export data
        public ECommerceProductPushData DeserializeExportData()
        {
            // A null payload gives null rather than an exception. Malformed JSON still throws from
            // Json.NET.
            if (this.ExportData == null)
            {
                // Nothing to do here!
                // A null return is OK, as the caller MUST check results
                return null;
            }

            // Return that puppy!
            return JsonConvert.DeserializeObject<ECommerceProductPushData>(this.ExportData);
        }

        public ECommerceProductPushResultData DeserializeResultData()
        {
            // If no result data has been set, return null
            if (this.ResultData == null)
            {
                return null;
            }

            // Otherwise, deserialize to the nice and return it!
            return JsonConvert.DeserializeObject<ECommerceProductPushResultData>(this.ResultData);
        }


        // Update the entry with new data
        public async Task UpdateAsync(string connectionString)
        {
            // Create the connection and command to the BrabenixX_UpdateECommerceProductPushQueueItem stored procedure
            using (var connection = new SqlConnection(connectionString))
            {
                // Open the connection
                connection.Open();

                // Set up the command
                using (var cmd = new SqlCommand("BrabenixX_UpdateECommerceProductPushQueueItem", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    // Only the result fields are written back. ExportData and the other columns
                    // are not sent.
                    cmd.Parameters.AddWithValue("id", this.Id);
                    // Whitespace-only text is stored as NULL, so a result of "  " reads back as
                    // null.
                    cmd.Parameters.AddWithValue("resultData", (!String.IsNullOrWhiteSpace(this.ResultData)) ? this.ResultData : (object)DBNull.Value);
                    cmd.Parameters.AddWithValue("errorReason", (!String.IsNullOrWhiteSpace(this.ErrorReason)) ? this.ErrorReason : (object)DBNull.Value);
                    // A row with no CompletedOn is saved with NULL in that column.
                    cmd.Parameters.AddWithValue("completedOn", (!CompletedOn.HasValue) ? DBNull.Value : (object)(this.CompletedOn));

                    await cmd.ExecuteNonQueryAsync();
                }
            }
        }
    }
}
