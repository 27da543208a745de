/*
 * Models the e-commerce orders returned by a query. Each order carries account, adapter, seller,
 * vendor and tenant identifiers, status and classification, and money totals with a currency. It
 * also carries ship and delivery dates, the customer's contact details and address, line items and
 * shipping lines. Each line item in turn lists its tax and discount lines. TaxLine and
 * DiscountLine have the same three fields but remain separate types.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetECommerceOrdersResult : BrabenixXResponse
	{
		public IEnumerable<ECommerceOrder> ECommerceOrders { get; set; }

		public class ECommerceOrder
		{
			public string AccountId { get; set; }
			public string AdapterLabel { get; set; }
			public string SellerId { get; set; }
			/// <summary>
			/// A plain bool, so an order without this value reads as false.
			/// </summary>
			public bool Processing { get; set; }
			public string Vendor { get; set; }
			public string OrderId { get; set; }
			public string TenantId { get; set; }
			public string SaleGroupId { get; set; }
			public string Status { get; set; }
			public string Classification { get; set; }
			public string FulfillmentChannel { get; set; }
			public string CancelReason { get; set; }
			public string Currency { get; set; }
			public decimal? TotalBilled { get; set; }
			public decimal? EstimatedProcessingFees { get; set; }
			public decimal? ActualProcessingFees { get; set; }
			public DateTime? DateOrdered { get; set; }
			/// <summary>
			/// DateCreated is the only non-nullable date on the order, so when it is not set it
			/// reads as DateTime.MinValue, while every other date stays null.
			/// </summary>
			public DateTime DateCreated { get; set; }
			public DateTime? EarliestShipDate { get; set; }
			public DateTime? LatestShipDate { get; set; }
			public DateTime? EarliestDeliveryDate { get; set; }
			public DateTime? LatestDeliveryDate { get; set; }
			public DateTime? ActualShipDate { get; set; }
			public string CustomerSelectedShippingOption { get; set; }
			public string CustomerCompany { get; set; }
			public string CustomerFirstName { get; set; }
			public string CustomerLastName { get; set; }
			public string CustomerEmail { get; set; }
			public string CustomerPhone { get; set; }
			public string CustomerAddressLine1 { get; set; }
			public string CustomerAddressLine2 { get; set; }
			public string CustomerAddressCity { get; set; }
			/// <summary>
			/// Non-nullable enums, so an unset state or country falls to the enum's zero value.
			/// GetLocationResult.Address uses nullable versions of the same enums.
			/// </summary>
			public CommonEnums.StateCodes CustomerAddressState { get; set; }
			public CommonEnums.CountryCodes CustomerAddressCountry { get; set; }
			public string CustomerAddressZipCode { get; set; }
			public bool CustomerAddressResidential { get; set; }
			public IEnumerable<LineItem> LineItems { get; set; }
			public IEnumerable<ShippingInformation> ShippingLines { get; set; }
			public DateTime? PickListPrinted { get; set; }
			public string InvalidReason { get; set; }
		}

		/// <summary>
		/// A line item carries product, item and global identifiers, a UPC and an adapter
		/// identifier along with name and money fields.
		/// </summary>
		public class LineItem
		{
			public string ProductItemId { get; set; }
			public string ItemId { get; set; }
			public string ItemName { get; set; }
			public string GlobalIdentifier { get; set; }
			public string Upc { get; set; }
			/// <summary>
			/// Quantity, Price, Tax and VendorFees are non-nullable, so missing values read as 0
			/// rather than null.
			/// </summary>
			public int Quantity { get; set; }
			public decimal Price { get; set; }
			public decimal Tax { get; set; }
			public decimal VendorFees { get; set; }
			public string AdapterIdentifier { get; set; }
			/// <summary>
			/// Detailed tax lines sit beside the single Tax amount above, and nothing in this class
			/// links their totals to it.
			/// </summary>
			public IEnumerable<TaxLine> Taxes { get; set; }
			public IEnumerable<DiscountLine> Discounts { get; set; }
		}

		/// <summary>
		/// Each tax line has an optional applicable amount, a description and an optional total.
		/// </summary>
		public class TaxLine
		{
			public decimal? ApplicableAmount { get; set; }
			public string Description { get; set; }
			public decimal? Total { get; set; }
		}

		public class ShippingInformation
		{
			/// <summary>
			/// The shipping total is nullable, unlike the line item's Price.
			/// </summary>
			public decimal? Total { get; set; }
			public string Description { get; set; }
			public string ShippingCarrier { get; set; }
			public string ShippingMethod { get; set; }
		}
		
		public class DiscountLine
		{
			public decimal? ApplicableAmount { get; set; }
			public string Description { get; set; }
			public decimal? Total { get; set; }
		}
	}
}
