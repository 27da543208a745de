/*
 * Saves e-commerce orders flagged as invalid to SQL Server through stored procedures and rebuilds
 * them from result rows. Each row keeps the order's identifying columns. It also keeps the full
 * order body as JSON text in the SerializedOrder column, which is turned back into
 * ECommerceInvalidOrderData on load, so the nested data classes at the bottom define that JSON's
 * shape. Upsert writes one instance, LoadManyByOrganizationId pages through an organization's rows
 * by skip and take, and DeleteManyByOrderId removes a set of an organization's orders in one call.
 * Every method opens and disposes its own connection.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSX
{
    public class BrabenixXECommerceInvalidOrder
    {
        public Guid OrganizationId { get; set; }
        public string OrderId { get; set; }
        public string Vendor { get; set; }
        public string AdapterLabel { get; set; }
        public ECommerceInvalidOrderData OrderData { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
        public string InvalidReason { get; set; }
        /// <summary>
        /// Reads the row the reader is already on; every column named here must be in the result
        /// set, since GetOrdinal throws for a missing name. OrganizationId, CreatedOn and
        /// ModifiedOn use typed getters, so a NULL in those columns throws instead of giving a
        /// default.
        /// </summary>
        public BrabenixXECommerceInvalidOrder(IDataReader reader)
        {
            OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
            OrderId = reader.GetValueOrNull<string>(reader.GetOrdinal("OrderId"));
            Vendor = reader.GetValueOrNull<string>(reader.GetOrdinal("Vendor"));
            AdapterLabel = reader.GetValueOrNull<string>(reader.GetOrdinal("AdapterLabel"));

            var orderData = reader.GetValueOrNull<string>(reader.GetOrdinal("SerializedOrder"));
            // A NULL, empty or whitespace SerializedOrder leaves OrderData null. The text "null",
            // which Upsert writes when OrderData is null, passes this check and deserializes back
            // to null, so such an order round-trips as null.
            if (!string.IsNullOrWhiteSpace(orderData))
            {
                OrderData = JsonConvert.DeserializeObject<ECommerceInvalidOrderData>(orderData);
            }

            CreatedOn = reader.GetDateTime(reader.GetOrdinal("CreatedOn"));
            ModifiedOn = reader.GetDateTime(reader.GetOrdinal("ModifiedOn"));
            ModifiedBy = reader.GetValueOrNull<string>(reader.GetOrdinal("ModifiedBy"));
            InvalidReason = reader.GetValueOrNull<string>(reader.GetOrdinal("InvalidReason"));
        }
        public BrabenixXECommerceInvalidOrder() { }

        /// <summary>
        /// Sends every property except CreatedOn and ModifiedOn, so values set on those two are not
        /// saved by this method.
        /// </summary>
        public void Upsert(string connectionString)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new SqlCommand("BrabenixXECommerceInvalidOrders_Upsert", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", OrganizationId);
                    cmd.Parameters.AddWithValue("OrderId", (object)OrderId ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("Vendor", (object)Vendor ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("AdapterLabel", (object)AdapterLabel ?? DBNull.Value);
                    // OrderData always goes as JSON text, never DBNull: a null OrderData
                    // serializes to the four-character string "null".
                    cmd.Parameters.AddWithValue("SerializedOrder", JsonConvert.SerializeObject(OrderData));
                    cmd.Parameters.AddWithValue("ModifiedBy", (object)ModifiedBy ?? DBNull.Value);
                    // Unlike the other strings, InvalidReason is also stored as DBNull when empty
                    // or whitespace only, so a reason of "  " is saved as NULL.
                    cmd.Parameters.AddWithValue("InvalidReason", (!String.IsNullOrWhiteSpace(InvalidReason)) ? InvalidReason : (object)DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Lazy iterator: nothing runs until the caller starts enumerating, and the connection and
        /// reader stay open until enumeration finishes or the enumerator is disposed. Each row
        /// becomes a new instance as it is read, and skip and take go to the procedure unchanged.
        /// </summary>
        public static IEnumerable<BrabenixXECommerceInvalidOrder> LoadManyByOrganizationId(string connectionString, Guid organizationId, int skip, int take)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand("BrabenixXECommerceInvalidOrders_LoadByOrganizationId", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", organizationId);
                    cmd.Parameters.AddWithValue("Skip", skip);
                    cmd.Parameters.AddWithValue("Take", take);

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            yield return new BrabenixXECommerceInvalidOrder(reader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// All ids go as one comma-joined string: ["A1", "B2"] becomes "A1,B2" and an empty
        /// sequence becomes an empty string. A null orderIds makes string.Join throw
        /// ArgumentNullException after the connection opens but before the command runs.
        /// </summary>
        public static void DeleteManyByOrderId(string connectionString, Guid organizationId, IEnumerable<string> orderIds)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new SqlCommand("BrabenixXECommerceInvalidOrders_Delete", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("OrganizationId", organizationId);
                    cmd.Parameters.AddWithValue("OrderIds", string.Join(",", orderIds));
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>
    /// Defines the JSON shape of SerializedOrder; property names serve as the JSON keys, so
    /// renaming one stops existing stored rows from filling it on load.
    /// </summary>
    public class ECommerceInvalidOrderData
    {
        public string SaleLocationId { get; set; }
        public string InventoryLocationId { get; set; }
        public string TerminalId { get; set; }
        public string SaleBatchId { get; set; }
        public DateTime? SaleDate { get; set; }
        public string SaleId { get; set; }
        public string OriginId { get; set; }
        public string FulfillmentChannel { get; set; }
        public string RecipientCompany { get; set; }
        public string RecipientFirst { get; set; }
        public string RecipientLast { get; set; }
        public string RecipientEmail { get; set; }
        public string RecipientPhone { get; set; }
        public string RecipientLine1 { get; set; }
        public string RecipientLine2 { get; set; }
        public string RecipientCity { get; set; }
        public string RecipientState { get; set; }
        public string RecipientCountry { get; set; }
        public string RecipientZipCode { get; set; }
        /// <summary>
        /// Not nullable, so a stored order without this key loads as false.
        /// </summary>
        public bool RecipientResidential { get; set; }
        public ECommerceInvalidOrderInvoice Invoice { get; set; }
    }
    public class ECommerceInvalidOrderInvoice
    {
        /// <summary>
        /// Newtonsoft.Json fills this interface-typed property with a list when the JSON holds an
        /// array, and leaves it null when the key is absent.
        /// </summary>
        public IEnumerable<ECommerceInvalidOrderLineItem> LineItems { get; set; }
    }
    public class ECommerceInvalidOrderLineItem
    {
        public string Upc { get; set; }
        public decimal? Tax { get; set; }
        public IEnumerable<ECommerceInvalidOrderTaxLine> Taxes { get; set; }
        /// <summary>
        /// Not nullable, so a line item stored without a quantity loads as 0.
        /// </summary>
        public int Quantity { get; set; }
        public string PricingReference { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? PriceAdjustment { get; set; }
        public string AdapterIdentifier { get; set; }
    }
    public class ECommerceInvalidOrderTaxLine
    {
        public decimal? ApplicableAmount { get; set; }
        public string Description { get; set; }
        public decimal? Total { get; set; }
    }
}
