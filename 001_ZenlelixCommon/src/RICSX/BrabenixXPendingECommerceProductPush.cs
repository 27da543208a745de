/*
 * Streams the adapter identifiers that the pending product push queue procedure returns for one
 * organization, vendor and adapter label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSX {
    public class BrabenixXPendingECommerceProductPush
    {
        /// <summary>
        /// Lazy iterator: the query runs only when enumeration starts, and the connection stays
        /// open until enumeration ends or the enumerator is disposed. Each row yields just its
        /// AdapterIdentifier column, read with GetValueOrNull, and repeated values are passed
        /// through as they come.
        /// </summary>
        public static IEnumerable<string> GetPendingAdapterIdentifiersByAdapter(string connectionString, Guid organizationId, string vendor, string adapterLabel)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand("BrabenixXGetPendingECommerceProductPushQueue", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("organizationId", organizationId);
                    cmd.Parameters.AddWithValue("vendor", vendor);
                    cmd.Parameters.AddWithValue("adapterLabel", adapterLabel);
                    using(var reader = cmd.ExecuteReader())
                    {
                        while(reader.Read())
                        {
                            var adapterIdentifier = reader.GetValueOrNull<string>(reader.GetOrdinal("AdapterIdentifier"));
                            yield return adapterIdentifier;
                        }
                    }
                }

            }
        }
    }
}
