/*
 * Stores, deletes and loads feature-map rows through three stored procedures. Each call opens a
 * fresh SQL connection from the connection string given at construction. BrabenixXFeatureMap is
 * the row shape: callers fill it for Insert and Remove, and GetFeatureMaps builds one from each
 * result row through its reader constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Zenlelix.Common.RICSX.GlobalProductImport
{
    public class BrabenixXFeatureMapUtility
    {
        private readonly string ConnectionString;

        public BrabenixXFeatureMapUtility(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        /// <summary>
        /// Runs the update procedure rather than a plain insert. Null FeatureId, SizeType and
        /// ModifiedBy are sent as DBNull, but a null Size is sent as an empty string. The (object)
        /// casts are needed so that ?? has one type on both sides.
        /// </summary>
        public void Insert(BrabenixXFeatureMap featureMap)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("BrabenixX_UpdateFeatureMap", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("OrganizationId", featureMap.OrganizationId);
                    cmd.Parameters.AddWithValue("FeatureCategoryId", featureMap.FeatureCategoryId);
                    cmd.Parameters.AddWithValue("FeatureId", (object)featureMap.FeatureId ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("SizeType", (object)featureMap.SizeType ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("Size", featureMap.Size ?? "");
                    cmd.Parameters.AddWithValue("ModifiedBy", (object)featureMap.ModifiedBy ?? DBNull.Value);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Identifies the row by organization, category and feature only, so SizeType, Size and the
        /// audit fields of the argument are ignored. A null FeatureId is sent as DBNull.
        /// </summary>
        public void Remove(BrabenixXFeatureMap featureMap)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("BrabenixX_DeleteFeatureMap", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("OrganizationId", featureMap.OrganizationId);
                    cmd.Parameters.AddWithValue("FeatureCategoryId", featureMap.FeatureCategoryId);
                    cmd.Parameters.AddWithValue("FeatureId", (object)featureMap.FeatureId ?? DBNull.Value);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// An iterator: nothing runs until enumeration begins, and the connection and reader stay
        /// open until the caller finishes or disposes the enumeration. Size types go as one
        /// comma-joined string, so ["EU", "US"] becomes "EU,US". A null list is replaced by an
        /// empty one and sends "".
        /// </summary>
        public IEnumerable<BrabenixXFeatureMap> GetFeatureMaps(Guid organizationId, IEnumerable<string> sizeTypes)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();

                sizeTypes = sizeTypes ?? new List<string>();

                using (SqlCommand cmd = new SqlCommand("BrabenixX_LoadFeatureMaps", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    cmd.Parameters.AddWithValue("sizeTypes", String.Join(",", sizeTypes));

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            BrabenixXFeatureMap featureMap = new BrabenixXFeatureMap(reader);
                            yield return featureMap;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds one feature-map row. The parameterless constructor leaves every field at its default,
    /// for callers that build an Insert or Remove argument by hand.
    /// </summary>
    public class BrabenixXFeatureMap
    {
        public BrabenixXFeatureMap()
        {
        }

        /// <summary>
        /// Only FeatureId is checked for DBNull, and it becomes null in that case. Every other
        /// column is cast directly, so a DBNull in any of them throws InvalidCastException.
        /// </summary>
        public BrabenixXFeatureMap(IDataReader reader)
        {
            Guid? featureId = null;
            object featureIdCheck = reader.GetValue(reader.GetOrdinal("FeatureId"));

            if (!Convert.IsDBNull(featureIdCheck))
            {
                featureId = (Guid)featureIdCheck;
            }

            OrganizationId = (Guid)reader.GetValue(reader.GetOrdinal("OrganizationId"));
            FeatureCategoryId = (Guid)reader.GetValue(reader.GetOrdinal("FeatureCategoryId"));
            FeatureId = featureId;
            SizeType = (string)reader.GetValue(reader.GetOrdinal("SizeType"));
            Size = (string)reader.GetValue(reader.GetOrdinal("Size"));
            CreatedOn = (DateTime)reader.GetValue(reader.GetOrdinal("CreatedOn"));
            ModifiedOn = (DateTime)reader.GetValue(reader.GetOrdinal("ModifiedOn"));
            ModifiedBy = (string)reader.GetValue(reader.GetOrdinal("ModifiedBy"));
        }

        public Guid OrganizationId { get; set; }
        public Guid FeatureCategoryId { get; set; }
        public Guid? FeatureId { get; set; }
        public string SizeType { get; set; }
        public string Size { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
    }
}
