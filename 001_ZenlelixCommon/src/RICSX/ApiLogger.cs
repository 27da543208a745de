/*
 * Writes application log rows to SQL Server through the AppLog_Insert stored procedure. The static
 * Info and Error helpers each build a fresh ApiLogger with a level name, organization, application
 * and message, then pass it to the private Insert. Insert opens its own connection, maps the
 * properties to procedure parameters and runs the procedure once. Calls share no state. Insert
 * catches and discards every exception, so a failed log write never reaches the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSX
{
    public class ApiLogger
    {
        public string Application { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Holds a LoggingLevel name as text, such as "INFO" or "ERROR", as set by the static
        /// helpers.
        /// </summary>
        public string Level { get; set; }
        public string HostMachine { get; set; }
        public Guid? OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public DateTime? CreatedOnOrgTime { get; set; }
        public string Message { get; set; }
        public string Exception { get; set; }
        public string IP { get; set; }
        public string DatabaseName { get; set; }
        public Guid? UserId { get; set; }
        public string Login { get; set; }
        public string Url { get; set; }
        public string BrowserInfo { get; set; }
        public Guid? TerminalId { get; set; }
        public string TerminalMemo { get; set; }
        public string AsyncTask { get; set; }

        public ApiLogger()
        {

        }

        /// <summary>
        /// Only the enum names are used, through ToString, so renaming a member changes the text
        /// written to the Level column; the numeric values are never sent.
        /// </summary>
        enum LoggingLevel
        {
            DEBUG = 0,
            INFO = 1,
            ERROR = 2
        }

        /// <summary>
        /// Builds the parameters from parms. A string property that is null or empty becomes
        /// DBNull, so "" is stored as NULL while " " is kept as it is. A nullable Guid becomes
        /// DBNull when it has no value.
        /// </summary>
        private static void Insert(string connectionString, ApiLogger parms)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand("AppLog_Insert", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("Application", string.IsNullOrEmpty(parms.Application) ? (object)DBNull.Value : parms.Application);
                        cmd.Parameters.AddWithValue("Version", string.IsNullOrEmpty(parms.Version) ? (object)DBNull.Value : parms.Version);
                        cmd.Parameters.AddWithValue("Level", string.IsNullOrEmpty(parms.Level) ? (object)DBNull.Value : parms.Level);
                        cmd.Parameters.AddWithValue("HostMachine", string.IsNullOrEmpty(parms.HostMachine) ? (object)DBNull.Value : parms.HostMachine);
                        cmd.Parameters.AddWithValue("OrganizationId", parms.OrganizationId.HasValue ? (object)parms.OrganizationId : DBNull.Value);
                        cmd.Parameters.AddWithValue("OrganizationName", string.IsNullOrEmpty(parms.OrganizationName) ? (object)DBNull.Value : parms.OrganizationName);
                        // The row timestamp is taken here, at write time and in UTC, not from any
                        // property of parms.
                        cmd.Parameters.AddWithValue("CreatedOn", DateTime.UtcNow);
                        cmd.Parameters.AddWithValue("CreatedOnOrgTime", parms.CreatedOnOrgTime);
                        cmd.Parameters.AddWithValue("Message", string.IsNullOrEmpty(parms.Message) ? (object)DBNull.Value : parms.Message);
                        cmd.Parameters.AddWithValue("Exception", string.IsNullOrEmpty(parms.Exception) ? (object)DBNull.Value : parms.Exception);
                        cmd.Parameters.AddWithValue("DatabaseName", string.IsNullOrEmpty(parms.DatabaseName) ? (object)DBNull.Value : parms.DatabaseName);
                        cmd.Parameters.AddWithValue("UserId", parms.UserId.HasValue ? (object)parms.UserId : DBNull.Value);
                        cmd.Parameters.AddWithValue("Login", string.IsNullOrEmpty(parms.Login) ? (object)DBNull.Value : parms.Login);

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Records an INFO row; application defaults to "BackOffice" when the caller leaves it out.
        /// </summary>
        public static void Info(string connectionString, Guid? organizationId, string organizationName, string msg, string application = "BackOffice")
        {
            var info = new ApiLogger()
            {
                Level = LoggingLevel.INFO.ToString(),
                OrganizationId = organizationId,
                OrganizationName = organizationName,
                Application = application,
                Message = msg,
            };

            Insert(connectionString, info);
        }
        /// <summary>
        /// ex must not be null. ex.ToString() runs while the object is being built, before Insert's
        /// catch can apply, so a null ex raises NullReferenceException in the caller.
        /// </summary>
        public static void Error(string connectionString, Guid? organizationId, string organizationName, Exception ex, string msg, string application = "BackOffice")
        {
            var error = new ApiLogger()
            {
                Level = LoggingLevel.ERROR.ToString(),
                OrganizationId = organizationId,
                OrganizationName = organizationName,
                Application = application,
                Exception = ex.ToString(),
                Message = msg,
            };

            Insert(connectionString, error);
        }

        /// <summary>
        /// Records the same ERROR row as the overload above but with no Exception text, which
        /// Insert then sends as DBNull.
        /// </summary>
        public static void Error(string connectionString, Guid? organizationId, string organizationName, string msg, string application = "BackOffice")
        {
            var error = new ApiLogger()
            {
                Level = LoggingLevel.ERROR.ToString(),
                OrganizationId = organizationId,
                OrganizationName = organizationName,
                Application = application,
                Message = msg,
            };

            Insert(connectionString, error);
        }
    }
}
