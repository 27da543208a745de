/*
 * Sends purchase orders for one brand, with bill-to and ship-to locations shared by every order in
 * the list. Each order carries its own number, terms, shipping and confirmation text, dates, notes
 * and line items of UPC, quantity and unit price.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetPurchaseOrdersParameters
    {
        public string BrandName { get; set; }

        public string BillToLocationId { get; set; }

        public string ShipToLocationId { get; set; }

        public List<PurchaseOrder> PurchaseOrders { get; set; }

        public class PurchaseOrder
        {
            public string PurchaseOrderNumber { get; set; }

            public decimal? DiscountPercent { get; set; }

            public string ConfirmationNumber { get; set; }

            public string ShipVia { get; set; }

            public string Terms { get; set; }

            /// <summary>
            /// OrderDate is non-nullable and defaults to DateTime.MinValue, while the expected
            /// ship, cancel and payment due dates are nullable.
            /// </summary>
            public DateTime OrderDate { get; set; }

            public DateTime? ExpectedShipDate { get; set; }

            public DateTime? CancelDate { get; set; }

            public DateTime? PaymentDueDate { get; set; }

            public string Comments { get; set; }

            public string Alerts { get; set; }

            public List<PurchaseOrderLineItem> PurchaseOrderLineItems { get; set; }

            /// <summary>
            /// Quantity and UnitPrice are non-nullable, so an omitted value reads as 0; 5 units at
            /// 12.00 is 60.00.
            /// </summary>
            public class PurchaseOrderLineItem
            {
                public string Upc { get; set; }

                public int Quantity { get; set; }

                public decimal UnitPrice { get; set; }
            }
        }
    }
}
