/*
 * Defines the inventory item shape that is serialized for callers, and loads item lists for
 * audits. The reader constructor maps one result row onto an item. Two async loaders run different
 * stored procedures, one by supplier and root organization and one by product, and collect one
 * InventoryItem per row. The loaders fill only the columns the constructor reads; QOH, StoreItems
 * and CustomData stay at their defaults for later code to set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Zenlelix.Common.RICSX
{
    /// <summary>
    /// Under DataContract serialization, a member marked EmitDefaultValue = false is left out when
    /// it is null or default. For example, an unset IntegrationId of Guid.Empty is omitted, while
    /// QOH is always written, even as 0.
    /// </summary>
    [DataContract]
    public class InventoryItem
    {
        [DataMember(EmitDefaultValue = false)]
        public Guid IntegrationId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string SKU { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Summary { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string SupplierSKU { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string GridRow { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string GridColumn { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string UPC { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Brand { get; set; }
        [DataMember()]
        public int QOH { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public StoreInventoryItem[] StoreItems { get; set; }

        /// <summary>
        /// Kept out of XML serialization, since XmlSerializer cannot handle a Dictionary, but still
        /// written as a data member by DataContract serialization.
        /// </summary>
        [XmlIgnore()]
        [DataMember(EmitDefaultValue = false)]
        public Dictionary<string, string> CustomData { get; set; }

        /// <summary>
        /// Column names differ from property names: ProductItemId fills IntegrationId, and Row and
        /// Col fill GridRow and GridColumn. A missing column makes GetOrdinal throw, and a NULL
        /// ProductItemId makes GetGuid throw.
        /// </summary>
        public InventoryItem(IDataReader reader)
        {
            IntegrationId = reader.GetGuid(reader.GetOrdinal("ProductItemId"));
            SKU = reader.GetValueOrNull<string>(reader.GetOrdinal("Sku"));
            SupplierSKU = reader.GetValueOrNull<string>(reader.GetOrdinal("SupplierSku"));
            GridRow = reader.GetValueOrNull<string>(reader.GetOrdinal("Row"));
            GridColumn = reader.GetValueOrNull<string>(reader.GetOrdinal("Col"));
            UPC = reader.GetValueOrNull<string>(reader.GetOrdinal("UPC"));
            Brand = reader.GetValueOrNull<string>(reader.GetOrdinal("Brand"));
            Summary = reader.GetValueOrNull<string>(reader.GetOrdinal("Summary"));
        }
        public InventoryItem()
        {

        }

        public static async Task<List<InventoryItem>> ReturnAllInventoryItemsForSupplierAsync(string connectionString, Guid supplierId, Guid rootOrganizationId)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                var resultAllInventoryItems = new List<InventoryItem>();
                using (SqlCommand cmd = new SqlCommand("SupplierOverride_Zero_Audit_GetAllInventoryItems", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // These parameters are declared with an explicit UniqueIdentifier type before
                    // their values are set, whereas the product loader lets AddWithValue infer the
                    // type from the Guid.
                    cmd.Parameters.Add("rootOrganizationId", SqlDbType.UniqueIdentifier);
                    cmd.Parameters.Add("supplierId", SqlDbType.UniqueIdentifier);
                    cmd.Parameters["rootOrganizationId"].Value = rootOrganizationId;
                    cmd.Parameters["supplierId"].Value = supplierId;
                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
                    {
                        while (await reader.ReadAsync())
                        {
                            resultAllInventoryItems.Add(new InventoryItem(reader));
                        }
                    }
                }
                // When the procedure returns no rows, the caller gets an empty list, never null.
                return resultAllInventoryItems;
            }
        }

        /// <summary>
        /// Uses the same row mapping as the supplier loader, keyed only by productId.
        /// </summary>
        public static async Task<List<InventoryItem>> ReturnAllInventoryItemsForProductAsync(string connectionString, Guid productId)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                var resultAllInventoryItems = new List<InventoryItem>();
                using (SqlCommand cmd = new SqlCommand("ProductOverride_Zero_Audit_GetAllInventoryItems", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("productId", productId);
                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
                    {
                        while (await reader.ReadAsync())
                        {
                            resultAllInventoryItems.Add(new InventoryItem(reader));
                        }
                    }
                }
                return resultAllInventoryItems;
            }
        }
    }
}
