/*
 * Holds one queue row as GetByWorkId reads it back: the work and organization ids, the vendor, the
 * stored JSON order data as raw text, and the completion time. The reader constructor maps five
 * named columns, and the empty constructor leaves every field null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSAPI.ECommerceUpdateOrderStatus
{
    public class EcommerceOrderStatusResults
    {
        public Guid? WorkId { get; set; }
        public Guid? OrganizationId { get; set; }
        public string Vendor { get; set; }
        public string OrderData { get; set; }
        public DateTime? CompletedOn { get; set; }
        /// <summary>
        /// The reader constructor does not fill this field, so it stays null unless it is assigned.
        /// </summary>
        public string ErrorReason { get; set; }

        public EcommerceOrderStatusResults()
        {
        }

        public EcommerceOrderStatusResults(IDataReader reader)
        {
            WorkId = reader.GetValueOrNullable<Guid>(reader.GetOrdinal("workId"));
            OrganizationId = reader.GetValueOrNullable<Guid>(reader.GetOrdinal("organizationId"));
            Vendor = reader.GetValueOrNull<string>(reader.GetOrdinal("vendor"));
            OrderData = reader.GetValueOrNull<string>(reader.GetOrdinal("orderData"));
            CompletedOn = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("completedOn"));
        }
    }
}
