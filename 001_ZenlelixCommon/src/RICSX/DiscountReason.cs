/*
 * Maps a discount reason row from a data reader. LoadOrAddByDescription runs the
 * DiscountReason_LoadOrAddByDescription procedure for one organization and description and builds
 * the result from the first row it returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSX
{
    public class DiscountReason
    {
        public Guid DiscountReasonId { get; set; }
        public Guid OrganizationId { get; set; }
        public string Description { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }

        /// <summary>
        /// The reader must be on a row that has all six columns. The Guid and DateTime columns are
        /// read directly, so a NULL in any of them throws; Description and ModifiedBy go through
        /// GetValueOrNull instead.
        /// </summary>
        public DiscountReason(IDataReader reader)
        {
            OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
            DiscountReasonId = reader.GetGuid(reader.GetOrdinal("DiscountReasonId"));
            Description = reader.GetValueOrNull<string>(reader.GetOrdinal("Description"));
            CreatedOn = reader.GetDateTime(reader.GetOrdinal("CreatedOn"));
            ModifiedOn = reader.GetDateTime(reader.GetOrdinal("ModifiedOn"));
            ModifiedBy = reader.GetValueOrNull<string>(reader.GetOrdinal("ModifiedBy"));
        }
        public DiscountReason()
        {

        }

        public static DiscountReason LoadOrAddByDescription(string connectionString, Guid organizationId, string description)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("DiscountReason_LoadOrAddByDescription", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    cmd.Parameters.AddWithValue("description", description);

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Only the first row is used and any further rows are ignored; an empty
                        // result returns null.
                        if (reader.Read())
                        {
                            return new DiscountReason(reader);
                        }
                        return null;
                    }
                }
            }
        }
    }
}
