/*
 * Response reporting the result of resolving an order through three members: an error reason
 * string, the SaleRecord entries produced, and an UpdateSet of order status fields. Each
 * SaleRecord nests a recipient ContactInformation with an Address, and an Invoice made of line
 * items, payments and shipping lines. Line items in turn nest TaxLine and DiscountLine entries.
 * State and country use the StateCodes and CountryCodes enums from CommonEnums, and payments use
 * the local TenderType and CardIssuer enums, all of them nullable so that null means unset.
 */
using System;
using System.Collections.Generic;
using CommonEnums;

namespace Zenlelix.Common.RICSX.Messages
{
	public class ResolveECommerceOrderSaleResult : BrabenixXResponse
	{
		public string UpdateErrorReason { get; set; }
		public IEnumerable<SaleRecord> SalesCreated { get; set; }
		public UpdateSet SuccessfulSet { get; set; }

		public class UpdateSet
		{
			public string OrderId { get; set; }
			public string Status { get; set; }
			public string AdapterLabel { get; set; }
			public string Vendor { get; set; }
			/// <summary>
			/// A plain bool, so an UpdateSet that never sets it reads false.
			/// </summary>
			public bool Processing { get; set; }
			public string InvalidReason { get; set; }
		}

		public class SaleRecord
		{
			public string TenantId { get; set; }
			public string SaleId { get; set; }
			public string SaleGroupId { get; set; }
			public string OriginId { get; set; }
			public string ShippingCarrier { get; set; }
			public string ShippingMethod { get; set; }
			/// <summary>
			/// A non-nullable DateTime, so a record that never sets it reads DateTime.MinValue.
			/// </summary>
			public DateTime CreatedDate { get; set; }
			public string LocationId { get; set; }
			public ContactInformation Recipient { get; set; }
			public string Memo { get; set; }
			public string Originator { get; set; }
			public Invoice Invoice { get; set; }
		}

		public class ContactInformation
		{
			public string Company { get; set; }
			public string First { get; set; }
			public string Last { get; set; }
			public string Email { get; set; }
			public string Phone { get; set; }
			public Address Address { get; set; }
		}

		public class Address
		{
			public string Line1 { get; set; }
			public string Line2 { get; set; }
			public string City { get; set; }
			/// <summary>
			/// Both enum fields are nullable, so a missing state or country stays null instead of
			/// falling back to the enum's zero member.
			/// </summary>
			public StateCodes? State { get; set; }
			public CountryCodes? Country { get; set; }
			public string ZipCode { get; set; }
			/// <summary>
			/// Nullable, so null marks an address whose residential status is unknown, as distinct
			/// from false.
			/// </summary>
			public bool? Residential { get; set; }

		}

		public class Invoice
		{
			public IEnumerable<InvoiceLineItem> LineItems { get; set; }
			public IEnumerable<PaymentInformation> Payments { get; set; }
			public IEnumerable<ShippingInformation> ShippingLines { get; set; }
		}

		public class InvoiceLineItem
		{
			public string AdapterIdentifier { get; set; }
			public string Upc { get; set; }
			/// <summary>
			/// Tax holds one amount while Taxes lists TaxLine entries, and this type does not
			/// require their totals to agree.
			/// </summary>
			public decimal? Tax { get; set; }
			public IEnumerable<TaxLine> Taxes { get; set; }
			public int? Quantity { get; set; }
			public string PricingReference { get; set; }
			public decimal? UnitPrice { get; set; }
			public decimal? PriceAdjustment { get; set; }
			public IEnumerable<DiscountLine> Discounts { get; set; }
			public string InventoryLocationId { get; set; }
		}

		/// <summary>
		/// TaxLine and DiscountLine share the same shape of an applicable amount, a description and
		/// a total.
		/// </summary>
		public class TaxLine
		{
			public decimal? ApplicableAmount { get; set; }
			public string Description { get; set; }
			public decimal? Total { get; set; }
		}

		public class ShippingInformation
		{
			public decimal? Total { get; set; }
			public string Description { get; set; }
			public string ShippingCarrier { get; set; }
			public string ShippingMethod { get; set; }
		}

		public class PaymentInformation
		{
			public string PaymentId { get; set; }
			public decimal? Subtotal { get; set; }
			public decimal? Tax { get; set; }
			public decimal? Total { get; set; }
			public TenderType? TenderType { get; set; }
			public string CardLast4 { get; set; }
			public CardIssuer? CardIssuer { get; set; }
			public decimal? TenderGiven { get; set; }
			public decimal? TenderReceived { get; set; }
		}

		public class DiscountLine
		{
			public decimal? ApplicableAmount { get; set; }
			public string Description { get; set; }
			public decimal? Total { get; set; }
		}

		/// <summary>
		/// The members have no explicit values, so they number from 0 upward in declaration order,
		/// the first member being 0 and the sixth 5. Reordering or inserting members changes those
		/// numbers.
		/// </summary>
		public enum CardIssuer
		{
			AmericanExpress,
			DinersClub,
			Discover,
			Jcb,
			MasterCard,
			Visa
		}

		/// <summary>
		/// Implicitly numbered as well: CreditOrDebit is 0, Cash 1, Check 2 and the last member 3.
		/// </summary>
		public enum TenderType
		{
			CreditOrDebit,
			Cash,
			Check,
			Amazon
		}
	}
}
