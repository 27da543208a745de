using CommonEnums;
using Zenlelix.Common.RICSX;
using System;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// This is the response to CreateSaleParameters. Its nested types share names with the
    /// request's nested types but are separate classes, so a request object cannot be assigned to a
    /// response property without mapping it field by field.
    /// </summary>
    public class CreateSaleResult : BrabenixXResponse
	{
		/// <summary>
		/// The sales created from this vendor.
		/// </summary>
		/// <remarks>If <see cref="BrabenixXResponse.ErrorOccurred"/> is true,
		/// this field will be null.</remarks>
		public System.Collections.Generic.IEnumerable<SaleRecord> SalesCreated { get; set; }

		/// <summary>
		/// Container used to retrieve sale information from BRABENIX 9.
		/// </summary>
		public class SaleRecord
		{
			/// <summary>
			/// BRABENIX 9 Tenant Id
			/// </summary>
			/// <remarks>Global Unique Identifier used to represent tenant in BRABENIX 9
			/// EX: EF177C0A-E8E4-486F-BF2F-0B2DC4B88DBA
			/// </remarks>
			public string TenantId { get; set; }

			/// <summary>
			/// BRABENIX 9 Terminal Id
			/// </summary>
			/// <remarks>The unique ID of the terminal used to initiate the chit creation process.
			/// Ex: 100001991</remarks>
			public string TerminalId { get; set; }

			/// <summary>
			/// BRABENIX 9 Sale Id
			/// </summary>
			/// <remarks>Global Unique Identifier used to represent sale in BRABENIX 9
			/// EX: 9345C09F-3472-4C59-ACE6-88FDF580ADC0  
			/// </remarks>
			public string SaleId { get; set; }

			/// <summary>
			/// BRABENIX 9 Cashier Email
			/// </summary>
			/// <remarks>The email of the associate that rang up the sale.
			/// EX: johndoe@example.com
			/// </remarks>
			public string CashierEmail { get; set; }

			/// <summary>
			/// BRABENIX 9 Sale Group Id
			/// </summary>
			/// <remarks>Sale Batch Id sent in while Create Sale.
			/// EX: 58f525397d2940abb4b750ef17a8c59b; 2017072419461765;
			/// </remarks>
			public string SaleGroupId { get; set; }

			/// <summary>
			/// BRABENIX 9 Origin Id
			/// </summary>
			/// <remarks>Unique id passed by integrator while Create Sale to track Sale.
			/// EX: 1024013:123 ; Order_10005; SO135390
			/// </remarks>
			public string OriginId { get; set; }

			/// <summary>The unique identifer associated with a physical ship carrier: USPS, UPS, FedEx, DHL. </summary>
			public string ShippingCarrier { get; set; }

			/// <summary>
			/// Description of the shipping method carrier selected when order is placed.
			/// </summary>
			public string ShippingMethod { get; set; }

			/// <summary>
			/// BRABENIX 9 Date Created
			/// </summary>
			/// <remarks>The date and time of sale creation.
			/// EX: 2017-09-26T15:56:02.1180000Z
			/// </remarks>
			public System.DateTime CreatedDate { get; set; }

			/// <summary>
			/// BRABENIX 9 Location Id 
			/// </summary>
			/// <remarks>The unique ID of the store used to create a sales chit.
			/// Ex: 100001991</remarks>
			public string LocationId { get; set; }

			/// <summary>
			/// BRABENIX 9 Customer Information
			/// </summary>
			/// <remarks>An object containing customer information.
			/// Ex: {"First": "Test", "Last": "Test", "Email": "TestTesting@example.com", "Phone": "5550100000", "Address": {"Line1": "1024 Testing Trail", "Line2": "", "City": "Town", "State": "TN", "Country": null, "ZipCode": "37216", "Residential": false } ;
			/// </remarks>
			public ContactInformation Recipient { get; set; }

			/// <summary>
			/// BRABENIX 9 Memo
			/// </summary>
			/// <remarks>Comment or note added to sale.</remarks>
			public string Memo { get; set; }

			/// <summary>
			/// BRABENIX 9 Originator
			/// </summary>
			/// <remarks>Entity that created the sale. If BRABENIX 9, sale was created within BRABENIX 9 Third Party Sales
			/// or POS. If BRABENIX 9 Adapter, sale was created within the BRABENIX 9 Middleware, which may include BRABENIX 9 
			/// products on third party web stores. If BigCommerce, WooCommerce, Shopify, Amazon, sale was created 
			/// within that third party online store. </remarks>
			public string Originator { get; set; }

			/// <summary>
			/// BRABENIX 9 Sale Type
			/// </summary>
			/// <remarks>Corresponds to the order type of the sale.
			/// EX: D; I; P; 
			/// </remarks>
			public string SaleType { get; set; }

			/// <summary>
			/// Contains BRABENIX 9 invoice details
			/// </summary>
			/// <remarks>An object containing BRABENIX 9 invoice details.
			/// Ex: {"LineItems": [ {"ProductItemId": "1005947",  "ProductStyle": "Gift Card 100.00",  "Description": "ECM-SGC-100",  "Tax": 0.0000, "Quantity": 1, "PricingReference": null,  "UnitPrice": 100.00,  "PriceAdjustment": null,  "AdapterIdentifier": "68b209e3c05e2b6260a87bad137bbea3" }], "Payments": [  {  
			/// "Subtotal": 0.9900,  "Tax": 0.0000,  "Total": 0.99,  "TenderType": 3,  "CardLast4": "9999",  "CardIssuer": 4,  "ApplicationIdentifier": "A0000000041010",  "ApprovalCode": "Test",  "AccountHolderFirstName": "GiftCardFirstName",  "AccountHolderLastName": "GiftCardLastName",  "InputType": 0,  "SignatureUrl": null,  "ExpirationDateMonth": 10,  "ExpirationDateYear": 17,  "PaymentType": 3,  "TenderGiven":     0.00,  "TenderReceived": 0.00,  "GiftCardId": "489BA403"}],  "ShippingLines": [   {    "Description": "Updated Shipping description12345.",    "Total": 129.99   }]}
			/// </remarks>
			public Invoice Invoice { get; set; }
		}

		/// <summary>
		/// Contact information used on the sale.
		/// </summary>
		/// <remarks>This is used to populate a recipient in BRABENIX 9.</remarks>
		public class ContactInformation
		{
			/// <summary>
			/// The company of the customer. 
			/// </summary>
			/// <remarks>If this field is sent in along with the <see cref="First"/> and <see cref="Last"/> field, a recipient will be created with the
			/// corresponding values. If this field is empty, but the First and Last field are sent in, a recipient
			/// will still be created. If all three fields are empty, no recipient will be created on the sale. </remarks>
			public string Company { get; set; }

			/// <summary>
			/// The first name of the customer.
			/// </summary>
			/// <remarks>If this field is sent in along with the <see cref="Last"/> or <see cref="Company"/> field, a recipient will be
			/// created on the sale.  If all three fields are empty, no recipient will be created on the sale.</remarks>
			public string First { get; set; }

			/// <summary>
			/// The last name of the customer.
			/// </summary>
			/// <remarks>If this field is sent in along with the <see cref="First"/> or <see cref="Company"/> field, a recipient will be
			/// created on the sale.  If all three fields are empty, no recipient will be created on the sale. </remarks>
			public string Last { get; set; }

			/// <summary>
			/// The email address of the customer. 
			/// </summary>
			/// <remarks>This is an optional attribute when associating a customer with a sale. 
			/// If set, this will be the email address associated with the recipient in BRABENIX 9.</remarks>
			public string Email { get; set; }

			/// <summary>
			/// The phone number of the customer.
			/// </summary>
			/// <remarks>This is an optional attribute when associating a customer with a sale. 
			/// If this field is set, this phone number will be associated to the recipient in BRABENIX 9.</remarks>
			public string Phone { get; set; }

			/// <summary>
			/// The address of the customer.
			/// </summary>
			/// <remarks>This is an optional attribute when associating a customer with a sale. If 
			/// all of the properties are set, a recipient will be created in BRABENIX 9. If this property is 
			/// null, an empty recipient will be created with just <see cref="First"/> and <see cref="Last"/>
			/// names set.</remarks>
			public Address Address { get; set; }
		}

		/// <summary>
		/// Represents the recipient address for shipped items.
		/// </summary>
		public class Address
		{
			/// <summary>
			/// The first line of the street address associated with the customer.
			/// </summary>
			/// <remarks>This is an optional attribute when associating a customer with a sale. 
			/// If set, this will be the value saved as the customers address in BRABENIX 9.</remarks>
			public string Line1 { get; set; }

			/// <summary>
			/// The second line of the street address associated with the customer.
			/// </summary>
			/// <remarks>This is an optional attribute when associating a customer with a sale. 
			/// If set, this will be the value saved as the customers address in BRABENIX 9. Usually, this
			/// field is set if the customer has a suite and/or room number.</remarks>
			public string Line2 { get; set; }

			/// <summary>
			/// The city associated with the customer.
			/// </summary>
			/// <remarks>This is an optional attribute when associating a customer with a sale. 
			/// If set, this will be the value saved as the customers city in BRABENIX 9.</remarks>
			public string City { get; set; }

			/// <summary>
			/// The state associated with the customer.
			/// </summary>
			/// <remarks>This is an optional attribute when associating a customer with a sale. 
			/// If set, this will be the value saved as the customers state in BRABENIX 9.</remarks>
			public CommonEnums.StateCodes? State { get; set; }

			/// <summary>
			/// The country associated with the customer.
			/// </summary>
			/// <remarks>This is an optional attribute when associating a customer with a sale. 
			/// If set, this will be the value saved as the customers country in BRABENIX 9.</remarks>
			public CommonEnums.CountryCodes? Country { get; set; }

			/// <summary>
			/// The zip code associated with the customer.
			/// </summary>
			/// <remarks>This is an optional attribute when associating a customer with a sale. 
			/// If set, this will be the value saved as the customers zip code in BRABENIX 9.</remarks>
			public string ZipCode { get; set; }

			/// <summary>
			/// True if the address is residential, otherwise false.
			/// </summary>
			/// <remarks>This is an optional attribute when associating a customer with a sale. 
			/// If set, this will be the value saved as the customers address status in BRABENIX 9.</remarks>
			public bool? Residential { get; set; }
		}

		/// <summary>
		/// Represents the financials associated with the sale being created 
		/// in BRABENIX 9.
		/// </summary>
		public class Invoice
		{
			/// <summary>
			/// The descriptions of the items being sold.
			/// </summary>
			/// <remarks>
			/// Each <see cref="InvoiceLineItem"/> object must contain atleast one
			/// of the following properties: <see cref="InvoiceLineItem.Upc"/>,
			/// <see cref="InvoiceLineItem.AdapterIdentifier"/> and <see cref="InvoiceLineItem.Sku"/>.
			/// </remarks>
			public System.Collections.Generic.IEnumerable<InvoiceLineItem> LineItems { get; set; }

			/// <summary>
			/// The description of the payments made for the sale.
			/// </summary>
			public System.Collections.Generic.IEnumerable<PaymentInformation> Payments { get; set; }

			/// <summary>
			/// Reperesents the shipping line item to be sold.
			/// </summary>
			/// <remarks>This field is required in order to receive back a response of ChitWorthyReason.ShippingLine returned.</remarks>
			public System.Collections.Generic.IEnumerable<ShippingInformation> ShippingLines { get; set; }

		}

		/// <summary>
		/// Represents the sales line items sold.
		/// </summary>
		public class InvoiceLineItem
		{
			/// <summary>
			/// The universal product code that represents the item being sold.
			/// </summary>
			public string Upc { get; set; }

			/// <summary>
			/// The tax for the item being sold.
			/// </summary>
			/// <remarks>This property should only be set if not using the <see cref="Taxes"/> field.</remarks>
			public decimal? Tax { get; set; }

			/// <summary>
			/// The quantity of the product being sold.
			/// </summary>
			/// <remarks>This field is only applicable if the product associated
			/// with  <see cref="ProductItemId"/> is an inventory item and not a serial item.</remarks>
			public int? Quantity { get; set; }

			/// <summary>
			/// The id of the product.
			/// </summary>
			/// <remarks>If this value is set, the value must map to a valid <see cref="AdapterIdentifier"/>> that exist in BRABENIX 9.
			///  </remarks>
			public string AdapterIdentifier { get; set; }

			/// <summary>
			/// Represents the type of the product being sold.
			/// </summary>
			/// <remarks>Values are Inventory, Serial, Gift Card, Licensed, Rental, or Service.</remarks>
			public string ProductType { get; set; }

			/// <summary>
			/// The price used when pricing the product.
			/// </summary>
			/// <remarks>This property is generally set in cases where the integrator
			/// would like the service to look up the price of a product but specify
			/// the different pricing points such as potential price.
			/// <para>
			/// If this field is set but <see cref="UnitPrice"/> is not, <see cref="PricingReference"/>
			/// must be set to either Retail, Cost, Calculated Ave Cost, or Potential Price in
			/// order for the unit price to be determined.
			/// </para></remarks>
			public string PricingReference { get; set; }

			/// <summary>
			/// The price of the unit being sold.
			/// </summary>
			/// <remarks>
			/// This property should be set by the integrator if the price, cost, etc. of 
			/// the item is known at the time of the call and the active BRABENIX 9 tenant must
			/// have the permission to change the price of items. If this field is set,
			/// <see cref="PricingReference"/> will be ignored.
			/// </remarks>
			public decimal? UnitPrice { get; set; }

			/// <summary>
			/// The price adjustment associated with the sale.
			/// </summary>
			/// <remarks>The priceAdjustment can be populated if <see cref="UnitPrice"/> is not passed 
			/// through or sales line item has a custom or manual price entry.
			/// </remarks>
			public decimal? PriceAdjustment { get; set; }
			
			/// <summary>
			/// Discounts associated with the product being sold.
			/// </summary>
			public System.Collections.Generic.IEnumerable<DiscountLine> Discounts { get; set; }

			/// <summary>
			/// The id associated with the inventory location in BRABENIX 9.
			/// </summary>
			public string InventoryLocationId { get; set; }

			/// <summary>The type of sale from the perspective of the requester. Values are Sale for sales request and Void for void request. In case of void sale enter Void in SaleType , default is Sale.</summary>
			public string TransactionType { get; set; }

			/// <summary>The reason inventory is being returned, if the product is being inventoried into a different store from where it was originally sold from. </summary>
			public string ReturnReason { get; set; }

			/// <summary>
			/// The id associated with the inventory behavior on the line item in BRABENIX 9.
			/// </summary>
			public string InventoryBehaviorId { get; set; }
		}

		/// <summary>
		/// Represents the taxes associated with the sale receipt being sold.
		/// </summary>
		public class TaxLine
		{
			/// <summary>
			/// The id of the tax associated with the receipt.
			/// </summary>
			public string TaxId { get; set; }

			/// <summary>
			/// The type tax associated with the receipt.
			/// </summary>
			public string ProductType { get; set; }

			/// <summary>
			/// The amount subject to taxation on the sales line item being sold.
			/// </summary>
			public decimal? ApplicableAmount { get; set; }

			/// <summary>
			/// The description of the tax associated with the receipt.
			/// </summary>
			public string Description { get; set; }

			/// <summary>
			/// The rate of the tax associated with the line item.
			/// </summary>
			public decimal? TaxRate { get; set; }

			/// <summary>
			/// The total of the tax associated with the line item.
			/// </summary>
			public decimal? Total { get; set; }
		}

		/// <summary>
		/// Represents the shipping line item to be sold.
		/// </summary>
		public class ShippingInformation
		{
			/// <summary>
			/// The total of the shipping line item.
			/// </summary>
			public decimal? Total { get; set; }
			/// <summary>
			/// The description of the shipping line item.
			/// </summary>
			public string Description { get; set; }
			/// <summary>The unique identifer associated with a physical ship carrier: USPS, UPS, FedEx, DHL. </summary>
			public string ShippingCarrier { get; set; }
			/// <summary>
			/// Description of the shipping method carrier selected when order is placed.
			/// </summary>
			public string ShippingMethod { get; set; }
		}

		/// <summary>
		/// Represents the payments associated with the sale being sold.
		/// </summary>
		public class PaymentInformation
		{
			/// <summary>
			/// The unique identifier associated with the payment.
			/// </summary>
			public string PaymentId { get; set; }

			/// <summary>
			/// The sub total of the payment.
			/// </summary>
			public decimal? Subtotal { get; set; }

			/// <summary>
			/// The tax total of the payment.
			/// </summary>
			public decimal? Tax { get; set; }

			/// <summary>
			/// The total of the payment before surcharge.
			/// </summary>
			public decimal? Total { get; set; }

			/// <summary>
			/// The type of the tender of the payment.
			/// </summary>
			/// <remarks>Values are Cash, Amazon, CreditOrDebit, CashRounding, Check, Shopify, BigCommerce, WooCommerce.</remarks>
			public TenderType? TenderType { get; set; }

			/// <summary>
			/// The last four digits of the card associated with the payment.
			/// </summary>
			public string CardLast4 { get; set; }

			/// <summary>
			/// The card issuer of the card associated with the payment.
			/// </summary>
			/// <remarks>Values are American Express, Diners Club, Discover, Jcb, MasterCard,
			/// Visa.</remarks>
			public CardIssuer? CardIssuer { get; set; }

			/// <summary>
			/// The id of the reader associated with the payment.
			/// </summary>
			public string CardReader { get; set; }

			/// <summary>
			/// The unique identifier associated with the application used to make the purchase.
			/// </summary>
			/// <remarks>This applies to payments made not using a mobile reader.</remarks>
			public string ApplicationIdentifier { get; set; }

			/// <summary>
			/// The approval code associated with the home bank for successful approval of the payment.
			/// </summary>
			public string ApprovalCode { get; set; }

			/// <summary>
			/// The first name of the account holder associated with the card number.
			/// </summary>
			public string AccountHolderFirstName { get; set; }

			/// <summary>
			/// The last name of the account holder associated with the card number.
			/// </summary>
			public string AccountHolderLastName { get; set; }

			/// <summary>
			/// How the card information was read from the card.
			/// </summary>
			/// <remarks>Indication of how the card information was read from the card. This also determines
			/// if the card number and name of the cardholder is provided.  Values are Swipe, Contactless, Manual,
			/// Chip.</remarks>
			public string InputType { get; set; }

			/// <summary>
			/// The signature url associated with the payment.
			/// </summary>
			public string SignatureUrl { get; set; }

			/// <summary>
			/// The month of the expiration date associated with the customers payment.
			/// </summary>
			public int? ExpirationDateMonth { get; set; }

			/// <summary>
			/// The year of the expiration date associated with the customers payment.
			/// </summary>
			public int? ExpirationDateYear { get; set; }

			/// <summary>
			/// The type of the payment created in BRABENIX.
			/// </summary>
			/// <remarks>Values are Payload (using third party payment tender), Non Integrated (manual swipe),
			/// Other, and BrabenixPay (from BRABENIX Payments).</remarks>
			public PaymentType? PaymentType { get; set; }

			///<summary> 
			/// The amount of the tender given by the customer (i.e.: cash).
			/// </summary>
			public decimal? TenderGiven { get; set; }

			/// <summary>
			/// The amount of change given back to the customer as a result of the
			/// amounted tendered given.
			/// </summary>
			public decimal? TenderReceived { get; set; }

		}

		/// <summary>
		/// Represents the discounts associated with the sales.
		/// </summary>
		public class DiscountLine
		{
			/// <summary>
			/// This is nullable, as it is on the request's DiscountLine, so a missing amount comes
			/// back as null rather than 0.
			/// </summary>
			public decimal? ApplicableAmount { get; set; }
			/// <summary>
			/// The description of the discount associated with the receipt.
			/// </summary>
			public string Description { get; set; }
			/// <summary>
			/// The total of the discount associated with the receipt.
			/// </summary>
			public decimal? Total { get; set; }
		}

		/// <summary>
		/// Enum representing the card issuer of the card associated with
		/// the payment.
		/// </summary>
		/// <remarks>This value should only be set if the <see cref="InputType"/>
		/// is set to Manual or Swipe.</remarks>
		public enum CardIssuer
		{
			/// <summary>
			/// Numbering runs 0 to 5 in the same order as the request's CardIssuer, so a raw value
			/// copies across unchanged. The sample invoice above shows CardIssuer 4, which is
			/// MasterCard.
			/// </summary>
			AmericanExpress,
			/// <summary>
			/// DinersClub is 1.
			/// </summary>
			DinersClub,
			/// <summary>
			/// Discover is 2.
			/// </summary>
			Discover,
			/// <summary>
			/// Jcb is 3.
			/// </summary>
			Jcb,
			/// <summary>
			/// MasterCard is 4.
			/// </summary>
			MasterCard,
			/// <summary>
			/// Visa is 5.
			/// </summary>
			Visa,
		}

		/// <summary>
		/// Enum representing the type of the payment associated with the sale.
		/// </summary>
		/// <remarks>This field is not currently applicable at the moment is only
		/// read from integrators. </remarks>
		public enum PaymentType
		{
			/// <summary>
			/// Enum representing the payment type if a new mobile reader was integrated.
			/// </summary>
			Payload,

			/// <summary>
			/// Enum representing the payment type if the mobile reader was integrated
			/// needing input from a user.
			/// </summary>
			NonIntegrated,

			/// <summary>
			/// Enum representing the payment type if the mobile reader used is not integrated
			/// yet BRABENIX 9.
			/// </summary>
			Other,

			/// <summary>
			/// Enum representing the payment type if the mobile payment reader was integrated
			/// with the mobile app of BRABENIX 9.
			/// </summary>
			BrabenixPay
		}

		/// <summary>
		/// Enum representing the type of the tender of the payment.
		/// </summary>
		/// <remarks>This field corresponds to the tenders that will be
		/// created in BRABENIX 9 for a given type of tender.</remarks>
		public enum TenderType
		{
			/// <summary>
			/// Enum representing the tender type if the payment
			/// was the implementation of a credit or debit card.
			/// </summary>
			CreditOrDebit,

			/// <summary>
			/// Enum representing the tender type if the payment
			/// was conducted through cash.
			/// </summary>
			Cash,

			/// <summary>
			/// Enum representing the tender type if the payment
			/// was conducted through a physical check.
			/// </summary>
			Check,

			/// <summary>
			/// Enum representing the tender type if the payment
			/// was conducted through amazon payments
			/// You need to Pass Amazon Order reference Ref id in PaymentId
			/// </summary>
			Amazon,

			/// <summary>
			/// CashRounding is 4 here but 7 in the request's TenderType, where Shopify, BigCommerce
			/// and WooCommerce come before it. Casting a request value to this enum by its number
			/// gives the wrong member, or an undefined one for request values above 4, so map by
			/// name instead.
			/// </summary>
			CashRounding,
		}
	}
}
