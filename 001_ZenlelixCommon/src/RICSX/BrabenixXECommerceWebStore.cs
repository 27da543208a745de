/*
 * Loads and saves one organization's e-commerce store settings, which tie an organization and an
 * e-commerce type to a terminal, a cashier and a tax id. The type is stored as a byte column and
 * cast to and from the BrabenixXECommerceType enum on each side, so the enum's numbers must match
 * stored values. Load finds one row by organization and type. Update writes all five properties
 * back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using static Zenlelix.Common.Enumerations;

namespace Zenlelix.Common.RICSX
{
    public class BrabenixXECommerceWebStore
    {
        public Guid OrganizationId { get; set; }
        public BrabenixXECommerceType BrabenixXECommerceType { get; set; }
        public Guid TerminalId { get; set; }
        public Guid CashierId { get; set; }
        public Guid TaxId { get; set; }

        public BrabenixXECommerceWebStore() { }
        public BrabenixXECommerceWebStore(IDataReader reader) {
            OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
            // GetByte needs a tinyint column; a byte with no matching enum member still casts
            // without error and gives an unnamed enum value.
            var type = reader.GetByte(reader.GetOrdinal("BrabenixXECommerceType"));
            BrabenixXECommerceType = (BrabenixXECommerceType)type;
            TerminalId = reader.GetGuid(reader.GetOrdinal("TerminalId"));
            CashierId = reader.GetGuid(reader.GetOrdinal("CashierId"));
            TaxId = reader.GetGuid(reader.GetOrdinal("TaxId"));
        }

        /// <summary>
        /// Returns the settings from the first row, or null when the procedure returns no row; any
        /// further rows are ignored.
        /// </summary>
        public static BrabenixXECommerceWebStore Load(string connectionString, Guid organizationId, BrabenixXECommerceType brabenixXECommerceType)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("BrabenixXECommerceWebStore_LoadByOrganizationIdAndType", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    cmd.Parameters.AddWithValue("brabenixXEcommerceType", (byte)brabenixXECommerceType);
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            return new BrabenixXECommerceWebStore(reader);
                        }
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Sends every property, including the organization and type that identify the row. The row
        /// count ExecuteNonQuery returns is discarded, so the caller cannot tell whether any row
        /// changed.
        /// </summary>
        public void Update(string connectionString) {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand("BrabenixXECommerceWebStore_Update", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("organizationId", this.OrganizationId);
                    cmd.Parameters.AddWithValue("brabenixXEcommerceType", (byte)this.BrabenixXECommerceType);
                    cmd.Parameters.AddWithValue("terminalId", this.TerminalId);
                    cmd.Parameters.AddWithValue("cashierId", this.CashierId);
                    cmd.Parameters.AddWithValue("taxId", this.TaxId);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
