/*
 * Decides which products can be sold online, using override rows returned by the
 * Product_IsSellableOnline procedure. CheckIsSellableOnline sends the product ids as one
 * comma-joined string and maps each row with the reader constructor. It then applies the supplier
 * and product override rules to build a map that holds only the products judged sellable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Zenlelix.Common.RICSX
{
    public class IsSellableOnlineTable
    {
        public Guid ProductId { get; set; }
        public int? ProductOverrideTypeKey { get; set; }
        public string StringValue { get; set; }
        public byte? SupplierOverrideTypeKey { get; set; }
        public byte? TypeKeyValue { get; set; }

        public IsSellableOnlineTable(IDataReader reader)
        {
            ProductId = reader.GetGuid(reader.GetOrdinal("ProductId"));
            ProductOverrideTypeKey = reader.GetValueOrNullable<int>(reader.GetOrdinal("ProductOverrideTypeKey"));
            StringValue = reader.GetValueOrNull<string>(reader.GetOrdinal("StringValue"));
            SupplierOverrideTypeKey = reader.GetValueOrNullable<byte>(reader.GetOrdinal("SupplierOverrideTypeKey"));
            TypeKeyValue = reader.GetValueOrNullable<byte>(reader.GetOrdinal("TypeKeyValue"));
        }

        public IsSellableOnlineTable()
        {

        }

        public static Dictionary<Guid, bool> CheckIsSellableOnline(IEnumerable<Guid?> allProductIds, string connectionString)
        {
            // A null or empty input returns an empty map without touching the database.
            if (allProductIds == null || !allProductIds.Any())
            {
                return new Dictionary<Guid, bool>();
            }

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                var resultset = new List<IsSellableOnlineTable>();
                using (SqlCommand cmd = new SqlCommand("Product_IsSellableOnline", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A null entry in allProductIds is joined as an empty string, so {a, null, b}
                    // is sent as "a,,b".
                    cmd.Parameters.AddWithValue("allProductIds", string.Join(",", allProductIds));

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            resultset.Add(new IsSellableOnlineTable(reader));
                        }
                    }
                }

                var resultDictionary = new Dictionary<Guid, bool>();
                foreach (var item in resultset)
                {
                    // A row counts as sellable when the supplier key is 0 or anything other than
                    // 2, including null. With supplier key 2, it counts only if StringValue is
                    // "true" and the product key is 8, or if StringValue is neither "true" nor
                    // "false". For example, supplier key 2 with "true" and product key 5 is left
                    // out. The string comparisons are exact and case-sensitive.
                    if (item.SupplierOverrideTypeKey == 0 ||
                        !((item.SupplierOverrideTypeKey == 2 && item.StringValue == "false") ||
                            (item.SupplierOverrideTypeKey == 2 && item.StringValue == "true" && item.ProductOverrideTypeKey != 8)))
                    {
                        // Entries are only ever set to true, so a product that is left out is
                        // absent from the map rather than false. When one product has several
                        // rows, any row that qualifies makes it true.
                        resultDictionary[item.ProductId] = true;
                    }
                }
                return resultDictionary;
            }
        }
    }
}
