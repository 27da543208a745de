/*
 * Describes one picked order line as stored in the queue: the order, SKU, Col and Row, UPCs, the
 * quantities picked and still open, the user's Guid, and the order date, address and shipping
 * flag. ECommerceUpdateOrderStatusQueue.Insert serializes lists of these to JSON.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Zenlelix.Common.RICSAPI.ECommerceUpdateOrderStatus
{
    public class EcommerceOrderStatusData
    {
        public string OrderId { get; set; }
        public string Sku { get; set; }
        public string Col { get; set; }
        public string Row { get; set; }
        public List<string> Upcs { get; set; }
        public string Supplier { get; set; }
        public string Description { get; set; }
        public string Color { get; set; }
        public int PickedQuantity { get; set; }
        public int OpenQuantity { get; set; }
        public Guid User { get; set; }
        public string OrderDate { get; set; }
        public string OrderAddress { get; set; }
        public bool ShippingList { get; set; }
        public string Class { get; set; }
    }
}
