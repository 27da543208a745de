/*
 * Records batches of inventory push requests and responses, including headers, payloads, HTTP
 * status and target URL, through the InventoryPushLog_UpsertMany stored procedure. Info is the
 * public entry point and passes the whole list to the private UpsertMany. UpsertMany runs the
 * procedure once per entry, inside one transaction on its own connection. Any failure is caught
 * and discarded, so callers get no signal when a batch is not stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSX
{
    public class InventoryPushLogger
    {
        public Guid? TerminalId { get; set; }
        public Guid? WebTerminalSubscriptionId { get; set; }
        public string RequestHeaders { get; set; }
        public string RequestPacket { get; set; }
        public string HttpStatus { get; set; }
        public string ResponseHeaders { get; set; }
        public string Response { get; set; }
        public string WebURL { get; set; }
        public string TaskType { get; set; }
        public string StoreCode { get; set; }
        public DateTime Time { get; set; }

        public InventoryPushLogger()
        {

        }

        /// <summary>
        /// The batch is all or nothing. Commit runs only after every entry has executed, so if any
        /// ExecuteNonQuery throws, the catch skips Commit and none of the entries from this call
        /// are kept.
        /// </summary>
        private static void UpsertMany(string connectionString, List<InventoryPushLogger> requestSet)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    var transaction = conn.BeginTransaction();
                    using (SqlCommand cmd = new SqlCommand("InventoryPushLog_UpsertMany", conn))
                    {
                        cmd.Transaction = transaction;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // Parameters are declared once with fixed types and reused for every
                        // entry. A size of -1 makes the NVarChar ones nvarchar(max), so long
                        // headers and payloads are not cut off.
                        cmd.Parameters.Add("TerminalId", SqlDbType.UniqueIdentifier);
                        cmd.Parameters.Add("WebTerminalSubscriptionId", SqlDbType.UniqueIdentifier);
                        cmd.Parameters.Add("RequestHeaders", SqlDbType.NVarChar, -1);
                        cmd.Parameters.Add("RequestPacket", SqlDbType.NVarChar, -1);
                        cmd.Parameters.Add("ResponseHeaders", SqlDbType.NVarChar, -1);
                        cmd.Parameters.Add("HttpStatus", SqlDbType.NVarChar, -1);
                        cmd.Parameters.Add("Response", SqlDbType.NVarChar, -1);
                        cmd.Parameters.Add("WebURL", SqlDbType.NVarChar, -1);
                        cmd.Parameters.Add("TaskType", SqlDbType.NVarChar, -1);
                        cmd.Parameters.Add("StoreCode", SqlDbType.NVarChar, -1);
                        cmd.Parameters.Add("Time", SqlDbType.DateTime);
                        // Each pass sets every parameter value before executing, so no value
                        // carries over from the previous entry. An empty list still opens, begins
                        // and commits a transaction with no rows.
                        foreach (var pkg in requestSet)
                        {
                            // A null Guid here is sent as DBNull.
                            cmd.Parameters["TerminalId"].Value = (object)pkg.TerminalId ?? DBNull.Value;
                            cmd.Parameters["WebTerminalSubscriptionId"].Value = (object)pkg.WebTerminalSubscriptionId ?? DBNull.Value;
                            // Strings that are null, empty or only whitespace, such as "  ", are
                            // sent as DBNull.
                            cmd.Parameters["RequestHeaders"].Value = (string.IsNullOrWhiteSpace(pkg.RequestHeaders)) ? (object)DBNull.Value : pkg.RequestHeaders;
                            cmd.Parameters["RequestPacket"].Value = (string.IsNullOrWhiteSpace(pkg.RequestPacket)) ? (object)DBNull.Value : pkg.RequestPacket;
                            cmd.Parameters["ResponseHeaders"].Value = (string.IsNullOrWhiteSpace(pkg.ResponseHeaders)) ? (object)DBNull.Value : pkg.ResponseHeaders;
                            cmd.Parameters["HttpStatus"].Value = (string.IsNullOrWhiteSpace(pkg.HttpStatus)) ? (object)DBNull.Value : pkg.HttpStatus;
                            cmd.Parameters["Response"].Value = (string.IsNullOrWhiteSpace(pkg.Response)) ? (object)DBNull.Value : pkg.Response;
                            cmd.Parameters["WebURL"].Value = (string.IsNullOrWhiteSpace(pkg.WebURL)) ? (object)DBNull.Value : pkg.WebURL;
                            cmd.Parameters["TaskType"].Value = (string.IsNullOrWhiteSpace(pkg.TaskType)) ? (object)DBNull.Value : pkg.TaskType;
                            cmd.Parameters["StoreCode"].Value = (string.IsNullOrWhiteSpace(pkg.StoreCode)) ? (object)DBNull.Value : pkg.StoreCode;
                            // Time is sent as SQL datetime, whose range starts in the year 1753.
                            // An unset DateTime, which is year 1, makes the call fail, and through
                            // the catch the whole batch is dropped.
                            cmd.Parameters["Time"].Value = pkg.Time;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    transaction.Commit();
                }
            }
            catch (Exception)
            {

            }
        }

        public static void Info(string connectionString, List<InventoryPushLogger> parms)
        {
            // A null list makes the foreach throw inside UpsertMany's try, so it is swallowed like
            // any other failure.
            UpsertMany(connectionString,parms);            
        }
    }
}
