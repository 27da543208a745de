/*
 * Keeps supplier-to-brand-type assignments through stored procedures and also serves as the row
 * shape those procedures return. Instances made with a connection string run Update, Remove and
 * GetSupplierBrands. Instances made from a reader carry SupplierId and SupplierBrandTypeKey and
 * have no connection string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSX.GlobalProductImport
{
    public class BrabenixXSupplierBrand
    {
        /// <summary>
        /// Set only by the string constructor. The reader constructor leaves it null, so calling
        /// the database methods on a loaded row fails when the connection opens.
        /// </summary>
        private readonly string ConnectionString;
        public Guid SupplierId { get; set; }
        public string SupplierBrandTypeKey { get; set; }

        public BrabenixXSupplierBrand(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        public BrabenixXSupplierBrand(IDataReader reader)
        {
            SupplierId = (Guid)reader.GetValue(reader.GetOrdinal("SupplierId"));
            SupplierBrandTypeKey = (string)reader.GetValue(reader.GetOrdinal("SupplierBrandTypeKey"));
        }

        /// <summary>
        /// Ids are sent as strings in the default Guid format, such as
        /// "0f8fad5b-d9cb-469f-a165-70867728950e". The same applies to supplierId in Remove and
        /// organizationId in GetSupplierBrands.
        /// </summary>
        public void Update(Guid supplierId, string supplierBrandTypeKey)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("BrabenixX_UpdateSupplierBrand", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("supplierId", supplierId.ToString());
                    cmd.Parameters.AddWithValue("supplierBrandTypeKey", supplierBrandTypeKey);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Takes only the supplier id, so no brand-type key is needed to remove an entry.
        /// </summary>
        public void Remove(Guid supplierId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("BrabenixX_RemoveSupplierBrand", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("supplierId", supplierId.ToString());

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Lazy like the other loaders in this namespace. Each row becomes a reader-built instance
        /// with no connection string.
        /// </summary>
        public IEnumerable<BrabenixXSupplierBrand> GetSupplierBrands(Guid organizationId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("BrabenixX_GetSupplierBrandByOrgId", connection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("organizationId", organizationId.ToString());

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            BrabenixXSupplierBrand brand = new BrabenixXSupplierBrand(reader);
                            yield return brand;
                        }
                    }
                }
            }
        }
    }
}
