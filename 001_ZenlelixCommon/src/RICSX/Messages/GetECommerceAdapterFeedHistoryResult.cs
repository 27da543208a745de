using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// A container for inventory, orders, pricing, or product updates that have attempted
    /// to be updated at one entities e-commerce platform within a given time period.
    /// </summary>
    public class GetECommerceAdapterFeedHistoryResult : BrabenixXResponse
    {
        /// <summary>
        /// Updates on inventory that have attempted to update an entities e-commerce platform within a
        /// given time period.
        /// </summary>
        public IEnumerable<InventoryResult> Inventory { get; set; }

        /// <summary>
        /// Updates on product pricing that have attempted to update an entities e-commerce platform 
        /// within a given time period.
        /// </summary>
        public IEnumerable<PricingResult> Pricing { get; set; }

        /// <summary>
        /// Updates on orders that have been pending at an entities e-commerce platform within a
        /// given time period.
        /// </summary>
        public IEnumerable<PendingOrderResult> PendingOrders { get; set; }

        /// <summary>
        /// Updates on orders that have been fulfilled at an entities e-commerce platform within a
        /// given time period. 
        /// </summary>
        public IEnumerable<FulfilledOrderResult> FulfilledOrders { get; set; }

        /// <summary>
        /// Updates on products that have attempted to update an entities e-commerce platform within a 
        /// given time period.
        /// </summary>
        public IEnumerable<ProductResult> Products { get; set; }

        /// <summary>
        /// A container for update information.
        /// </summary>
        public class InventoryResult
        {
            /// <summary>
            /// The globally-unique identifier that is track across channels.
            /// </summary>
            public string AdapterIdentifier { get; set; }

            /// <summary>
            /// The globally-unique identifier that is track across channels.
            /// </summary>
            public string GlobalIdentifier { get; set; }

            /// <summary>
            /// The destination location of where inventory was being fullfilled.
            /// </summary>
            public string DestinationLocation { get; set; }

            /// <summary>
            /// The original quantity of the inventory listed.
            /// </summary>
            public int? OriginalQuantity { get; set; }

            /// <summary>
            /// The inventory threshold set for how much offset should be placed on product output
            /// whether is was being bought or sold through an e-commerce adapter.
            /// </summary>
            public int? InventoryThreshold { get; set; }

            /// <summary>
            /// The submitted quantity of the inventory listed.
            /// </summary>
            public int SubmittedQuantity { get; set; }

            /// <summary>
            /// The date of the update.
            /// </summary>
            public DateTime UpdatedAt { get; set; }
        }

        /// <summary>
        /// A container for update information.
        /// </summary>
        public class PricingResult
        {
            /// <summary>
            /// The globally-unique identifier that is track across channels.
            /// </summary>
            public string AdapterIdentifier { get; set; }

            /// <summary>
            /// The globally-unique identifier that is track across channels.
            /// </summary>
            public string GlobalIdentifier { get; set; }

            /// <summary>
            /// The price update amount.
            /// </summary>
            public decimal Price { get; set; }

            /// <summary>
            /// The date of the update.
            /// </summary>
            public DateTime UpdatedAt { get; set; }

            /// <summary>
            /// The type of price update.
            /// Values are Retail, Cost, PotentialPrice, Custom.
            /// </summary>
            public string PriceType { get; set; }
        }

        /// <summary>
        /// A container for update information.
        /// </summary>
        public class PendingOrderResult
        {
            /// <summary>
            /// The unique identifier of the order that is tracked at the adapter level. 
            /// </summary>
            public string AdapterOrderId { get; set; }

            /// <summary>
            /// The globally-unique identifier that is track for the order across channels.
            /// </summary>
            public string OrderId { get; set; }

            /// <summary>
            /// The date the last update to the order happened.
            /// </summary>
            public DateTime UpdatedAt { get; set; }

            /// <summary>
            /// A message accompanied that specifies output on the order, if it exists.
            /// </summary>
            public string Message { get; set; }
        }

        /// <summary>
        /// A container for update information.
        /// </summary>
        public class FulfilledOrderResult
        {
            /// <summary>
            /// The unique identifier of the order that is tracked at the adapter level.  
            /// </summary>
            public string AdapterOrderId { get; set; }

            /// <summary>
            /// The globally-unique identifier that is track for the order across channels.
            /// </summary>
            public string OrderId { get; set; }

            /// <summary>
            /// The date the last update to the order happened.
            /// </summary>
            public DateTime UpdatedAt { get; set; }

            /// <summary>
            /// A message accompanied that specifies output on the order, if it exists.
            /// </summary>
            public string Message { get; set; }

            /// <summary>
            /// The number of line items that were actually fulfilled on the sale. 
            /// </summary>
            public int NumberValidLineItems { get; set; }

            /// <summary>
            /// Any line items that were passed in  for the sale but not used for fulfillment.
            /// </summary>
            public IEnumerable<LineItem> InvalidLineItems { get; set; }

            /// <summary>
            /// The error code returned by the create sale request if the order is not fulfilled.
            /// </summary>
            /// <remarks>See CreateSaleResult.Message for the full list of error codes. </remarks>
            public string MessageNumber { get; set; }

            /// <summary>
            /// Was actually able to process (create a sale) the order or not. Only Valid objects will return as "true"
            /// </summary>
            public bool Success { get; set; }
        }

        /// <summary>
        /// A container for line items on an order that were updated (usually through fulfillment
        /// in this case).
        /// </summary>
        public class LineItem
        {
            /// <summary>
            /// The product identifier used at the IAP.
            /// </summary>
            public string AdapterIdentifier { get; set; }

            /// <summary>
            /// The globally-unique identifier associated with the product.
            /// </summary>
            public string GlobalIdentifier { get; set; }

            /// <summary>
            /// The quantity associated with the line item.
            /// </summary>
            public int Quantity { get; set; }

            /// <summary>
            /// The not-using-value associated with the line item.
            /// </summary>
            public decimal Price { get; set; }

            /// <summary>
            /// If line item exist, why was it invalid.
            /// </summary>
            public string InvalidReason { get; set; }
        }

        /// <summary>
        /// A container for update information.
        /// </summary>
        public class ProductResult
        {
            /// <summary>
            /// True if the IAP product is being updated overall, otherwise the product is being added.
            /// </summary>
            public bool Update { get; set; }

            /// <summary>
            /// The product name from the BRABENIX 9 western product (if it exists).
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// The globally-unique identifier that is track across channels.
            /// </summary>
            public string AdapterIdentifier { get; set; }

            /// <summary>
            /// The labels associated with each parent attribute on the variants. 
            /// i.e.: SIZE, COLOR
            /// </summary>
            public IEnumerable<string> VariantLabels { get; set; }

            /// <summary>
            /// The variants under the product.
            /// </summary>
            public IEnumerable<VariantResult> Variants { get; set; }

            /// <summary>
            /// The last date that the product update attempted to go through.
            /// </summary>
            public DateTime UpdatedAt { get; set; }
        }

        /// <summary>
        /// A container for update information.
        /// </summary>
        public class VariantResult
        {
            /// <summary>
            /// True if the IAP product is being updated overall, otherwise the product is being added.
            /// </summary>
            public bool Update { get; set; }

            /// <summary>
            /// The globally-unique identifier that is track across channels.
            /// </summary>
            public string AdapterIdentifier { get; set; }

            /// <summary>
            /// The globally-unique identifier that is track across channels.
            /// </summary>
            public string GlobalIdentifier { get; set; }

            /// <summary>
            /// The different child attributes associated with the parent attribute.
            /// i.e.: Large, Black
            /// </summary>
            public IEnumerable<string> VariantValues { get; set; }

            /// <summary>
            /// The unique sku identifying the variant.
            /// </summary>
            public string Sku { get; set; }
        }
    }
}
