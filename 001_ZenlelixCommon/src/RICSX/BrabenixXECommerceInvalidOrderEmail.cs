/*
 * Keeps a separate table of invalid e-commerce orders through its own stored procedures. It has
 * the same identifying columns as BrabenixXECommerceInvalidOrder but no serialized order body.
 * Upsert saves one instance, LoadMany pages through rows by skip and take with no organization
 * filter passed, and DeleteManyByOrderId removes an organization's orders by id. Each call opens
 * and disposes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSX
{
    public class BrabenixXECommerceInvalidOrderEmail
    {
        public Guid OrganizationId { get; set; }
        public string OrderId { get; set; }
        public string Vendor { get; set; }
        public string AdapterLabel { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
        public string InvalidReason { get; set; }

        /// <summary>
        /// Reads the row the reader is on; every column named here must be present, and a NULL in
        /// OrganizationId, CreatedOn or ModifiedOn throws rather than defaulting.
        /// </summary>
        public BrabenixXECommerceInvalidOrderEmail(IDataReader reader)
        {
            OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
            OrderId = reader.GetValueOrNull<string>(reader.GetOrdinal("OrderId"));
            Vendor = reader.GetValueOrNull<string>(reader.GetOrdinal("Vendor"));
            AdapterLabel = reader.GetValueOrNull<string>(reader.GetOrdinal("AdapterLabel"));
            CreatedOn = reader.GetDateTime(reader.GetOrdinal("CreatedOn"));
            ModifiedOn = reader.GetDateTime(reader.GetOrdinal("ModifiedOn"));
            ModifiedBy = reader.GetValueOrNull<string>(reader.GetOrdinal("ModifiedBy"));
            InvalidReason = reader.GetValueOrNull<string>(reader.GetOrdinal("InvalidReason"));
        }
        public BrabenixXECommerceInvalidOrderEmail() { }

        /// <summary>
        /// CreatedOn and ModifiedOn are not sent, so values set on the instance for them are not
        /// saved here.
        /// </summary>
        public void Upsert(string connectionString)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new SqlCommand("BrabenixXECommerceInvalidOrdersEmail_Upsert", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", OrganizationId);
                    cmd.Parameters.AddWithValue("OrderId", (object)OrderId ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("Vendor", (object)Vendor ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("AdapterLabel", (object)AdapterLabel ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("ModifiedBy", (object)ModifiedBy ?? DBNull.Value);
                    // Blank reasons are stored as DBNull, matching BrabenixXECommerceInvalidOrder.
                    cmd.Parameters.AddWithValue("InvalidReason", (!String.IsNullOrWhiteSpace(InvalidReason)) ? InvalidReason : (object)DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Lazy iterator: the procedure runs only when enumeration starts, and the connection and
        /// reader stay open until enumeration ends or the enumerator is disposed. Each row becomes
        /// a new instance as it is read, so stopping early leaves later rows unread.
        /// </summary>
        public static IEnumerable<BrabenixXECommerceInvalidOrderEmail> LoadMany(string connectionString, int skip, int take)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand("BrabenixXECommerceInvalidOrdersEmail_LoadMany", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("Skip", skip);
                    cmd.Parameters.AddWithValue("Take", take);

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            yield return new BrabenixXECommerceInvalidOrderEmail(reader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ids go as one comma-joined string, as in BrabenixXECommerceInvalidOrder.DeleteManyByOrderId.
        /// </summary>
        public static void DeleteManyByOrderId(string connectionString, Guid organizationId, IEnumerable<string> orderIds)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new SqlCommand("BrabenixXECommerceInvalidOrdersEmail_Delete", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", organizationId);
                    // A null orderIds makes string.Join throw ArgumentNullException after the
                    // connection has opened, before the command runs. An empty sequence sends an
                    // empty string.
                    cmd.Parameters.AddWithValue("OrderIds", string.Join(",", orderIds));
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
