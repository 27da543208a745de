/*
 * Stores mappings from an external user id string to a mapped user Guid and an optional identity
 * id, owned by an organization, through stored procedures. Upsert saves one mapping, UpsertMany
 * saves a batch in one transaction with one reused command, and LoadAllByStoreOwner streams an
 * organization's mappings. TryResolveUserId is a separate lookup from an email, a parsed user id
 * and a vendor, and it reads only the first row its procedure returns. Each method opens and
 * disposes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSX {
    public class BrabenixXUserMap {
        public Guid OrganizationId { get; set; }
        
        public string UserId { get; set; }
        
        public Guid MappedUserId { get; set; }
        
        public string BrabenixXIdentityId { get; set; }
        
        public DateTime ModifiedOn { get; set; }
        
        public DateTime CreatedOn { get; set; }
        
        public string ModifiedBy { get; set; }

        /// <summary>
        /// The reader must be on a row holding all seven columns; a NULL in OrganizationId,
        /// MappedUserId or either date column throws rather than defaulting.
        /// </summary>
        public BrabenixXUserMap(IDataReader reader) {
            OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
            UserId = reader.GetValueOrNull<string>(reader.GetOrdinal("UserId"));
            MappedUserId = reader.GetGuid(reader.GetOrdinal("MappedUserId"));
            BrabenixXIdentityId = reader.GetValueOrNull<string>(reader.GetOrdinal("BrabenixXIdentityId"));
            ModifiedOn = reader.GetDateTime(reader.GetOrdinal("ModifiedOn"));
            CreatedOn = reader.GetDateTime(reader.GetOrdinal("CreatedOn"));
            ModifiedBy = reader.GetValueOrNull<string>(reader.GetOrdinal("ModifiedBy"));
        }
        
        public BrabenixXUserMap() {}

        /// <summary>
        /// CreatedOn and ModifiedOn are never sent; only the other five properties reach the
        /// procedure.
        /// </summary>
        public void Upsert(string connectionString) {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new SqlCommand("BrabenixXUserMap_Upsert", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", OrganizationId);
                    // A null UserId, BrabenixXIdentityId or ModifiedBy is sent as DBNull, as
                    // AddWithValue with a null string would send no value.
                    cmd.Parameters.AddWithValue("UserId", (object)UserId ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("MappedUserId", MappedUserId);
                    cmd.Parameters.AddWithValue("BrabenixXIdentityId", (object)BrabenixXIdentityId ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("ModifiedBy", (object)ModifiedBy ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }    
        }
        
        /// <summary>
        /// Lazy iterator: nothing runs until enumeration starts, and the connection stays open
        /// until it ends or the enumerator is disposed.
        /// </summary>
        public static IEnumerable<BrabenixXUserMap> LoadAllByStoreOwner(string connectionString, Guid organizationId) {
            using(var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using(SqlCommand cmd = new SqlCommand("BrabenixXUserMap_LoadByOrganizationId", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    using(var reader = cmd.ExecuteReader())
                    {
                        while(reader.Read())
                        {
                            yield return new BrabenixXUserMap(reader);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Saves every mapping in one transaction on one connection. If any row throws, Commit is
        /// skipped and disposing the connection rolls the open transaction back, so the whole batch
        /// is lost, not just the failing row. An empty sequence commits an empty transaction.
        /// </summary>
        public static void UpsertMany(string connectionString, IEnumerable<BrabenixXUserMap> UserMaps) {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlTransaction transaction = conn.BeginTransaction();
                using (var cmd = new SqlCommand("BrabenixXUserMap_Upsert", conn))
                {
                    // Required because SqlCommand will not run on a connection with a pending
                    // local transaction unless the command is assigned to it.
                    cmd.Transaction = transaction;
                    cmd.CommandType = CommandType.StoredProcedure;

                    // Declared once and reused for each row. UserId and BrabenixXIdentityId are
                    // sized to 256 characters and ModifiedBy to 64, and SqlParameter cuts longer
                    // values to the declared size. In Upsert, by contrast, AddWithValue sizes each
                    // parameter from its value.
                    cmd.Parameters.Add("OrganizationId", SqlDbType.UniqueIdentifier);
                    cmd.Parameters.Add("UserId", SqlDbType.NVarChar, 256);
                    cmd.Parameters.Add("MappedUserId", SqlDbType.UniqueIdentifier);
                    cmd.Parameters.Add("BrabenixXIdentityId", SqlDbType.NVarChar, 256);
                    cmd.Parameters.Add("ModifiedBy", SqlDbType.NVarChar, 64);

                    foreach (var u in UserMaps)
                    {
                        cmd.Parameters["OrganizationId"].Value = u.OrganizationId;
                        cmd.Parameters["UserId"].Value = (object)u.UserId ?? DBNull.Value;
                        cmd.Parameters["MappedUserId"].Value = u.MappedUserId;
                        cmd.Parameters["BrabenixXIdentityId"].Value = (object)u.BrabenixXIdentityId ?? DBNull.Value;
                        cmd.Parameters["ModifiedBy"].Value = (object)u.ModifiedBy ?? DBNull.Value;
                        cmd.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
        }
        
        /// <summary>
        /// Returns the BrabenixUserId of the first row the procedure yields, or null when it yields
        /// none.
        /// </summary>
        public static Guid? TryResolveUserId(string connectionString, Guid storeOwnerOrganizationId, string email, Guid? parsedUserId, string vendor)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("BrabenixXUser_TryResolve", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("organizationId", storeOwnerOrganizationId);
                    // Blank or whitespace email and vendor go as DBNull, as does a null
                    // parsedUserId. So a call with email "  ", no user id and vendor "" passes
                    // only the organization id as a real value.
                    cmd.Parameters.AddWithValue("email", (string.IsNullOrWhiteSpace(email)) ? DBNull.Value : (object)email);
                    cmd.Parameters.AddWithValue("userId", parsedUserId == null ? DBNull.Value : (object)parsedUserId.Value);
                    cmd.Parameters.AddWithValue("vendor", (string.IsNullOrWhiteSpace(vendor)) ? DBNull.Value : (object)vendor);
                    using (var reader = cmd.ExecuteReader()) {
                        if (reader.Read()) {
                            return reader.GetGuid(reader.GetOrdinal("BrabenixUserId"));
                        }
                        return null;
                    }
                }
            }
        }
    }
}
