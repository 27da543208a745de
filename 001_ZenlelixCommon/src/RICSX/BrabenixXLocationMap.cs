/*
 * Stores mappings from a location id string to a mapped organization id, owned by an organization,
 * through stored procedures. Upsert saves one mapping, and UpsertMany saves a batch in one
 * transaction by reusing one command. LoadAllByStoreOwner streams all of an organization's
 * mappings. Rows read back also carry CreatedOn and ModifiedOn, which none of these methods send.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSX {
    public class BrabenixXLocationMap {
        public Guid OrganizationId { get; set; }
        
        public string LocationId { get; set; }
        
        public Guid MappedOrganizationId { get; set; }
        
        public DateTime ModifiedOn { get; set; }
        
        public DateTime CreatedOn { get; set; }
        
        public string ModifiedBy { get; set; }

        /// <summary>
        /// The reader must be on a row with all six columns; a NULL in OrganizationId,
        /// MappedOrganizationId or either date column throws.
        /// </summary>
        public BrabenixXLocationMap(IDataReader reader) {
            OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
            LocationId = reader.GetValueOrNull<string>(reader.GetOrdinal("LocationId"));
            MappedOrganizationId = reader.GetGuid(reader.GetOrdinal("MappedOrganizationId"));
            ModifiedOn = reader.GetDateTime(reader.GetOrdinal("ModifiedOn"));
            CreatedOn = reader.GetDateTime(reader.GetOrdinal("CreatedOn"));
            ModifiedBy = reader.GetValueOrNull<string>(reader.GetOrdinal("ModifiedBy"));
        }
        
        public BrabenixXLocationMap() {}

        /// <summary>
        /// Runs in no explicit transaction on its own connection, so unlike UpsertMany each call
        /// stands alone.
        /// </summary>
        public void Upsert(string connectionString) {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new SqlCommand("BrabenixXLocationMap_Upsert", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", OrganizationId);
                    // A null LocationId or ModifiedBy is passed as DBNull, as AddWithValue with a null
                    // string would send no value.
                    cmd.Parameters.AddWithValue("LocationId", (object)LocationId ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("MappedOrganizationId", MappedOrganizationId);
                    cmd.Parameters.AddWithValue("ModifiedBy", (object)ModifiedBy ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }    
        }
        
        /// <summary>
        /// Lazy iterator: the procedure runs when enumeration starts, and the connection stays open
        /// until enumeration finishes or the enumerator is disposed.
        /// </summary>
        public static IEnumerable<BrabenixXLocationMap> LoadAllByStoreOwner(string connectionString, Guid organizationId) {
            using(var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using(SqlCommand cmd = new SqlCommand("BrabenixXLocationMap_LoadByOrganizationId", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    using(var reader = cmd.ExecuteReader())
                    {
                        while(reader.Read())
                        {
                            yield return new BrabenixXLocationMap(reader);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The whole batch runs in one transaction on one connection. If any row throws, Commit is
        /// not reached and the open transaction rolls back when the connection is disposed, so none
        /// of the batch is saved. An empty sequence begins and commits a transaction with no
        /// statements.
        /// </summary>
        public static void UpsertMany(string connectionString, IEnumerable<BrabenixXLocationMap> locationMaps) {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlTransaction transaction = conn.BeginTransaction();
                using (var cmd = new SqlCommand("BrabenixXLocationMap_Upsert", conn))
                {
                    // The command must be given the transaction, because SqlCommand refuses to run
                    // on a connection that has a pending local transaction the command isn't
                    // assigned to.
                    cmd.Transaction = transaction;
                    cmd.CommandType = CommandType.StoredProcedure;

                    // Parameters are declared once with explicit types and reused for every row;
                    // only their values change in the loop. The string parameters are sized to 64
                    // characters, and SqlParameter cuts longer input values to that size.
                    cmd.Parameters.Add("OrganizationId", SqlDbType.UniqueIdentifier);
                    cmd.Parameters.Add("LocationId", SqlDbType.NVarChar, 64);
                    cmd.Parameters.Add("MappedOrganizationId", SqlDbType.UniqueIdentifier);
                    cmd.Parameters.Add("ModifiedBy", SqlDbType.NVarChar, 64);

                    foreach (var l in locationMaps)
                    {
                        cmd.Parameters["OrganizationId"].Value = l.OrganizationId;
                        cmd.Parameters["LocationId"].Value = (object)l.LocationId ?? DBNull.Value;
                        cmd.Parameters["MappedOrganizationId"].Value = l.MappedOrganizationId;
                        cmd.Parameters["ModifiedBy"].Value = (object)l.ModifiedBy ?? DBNull.Value;
                        cmd.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
        }
    }
}
