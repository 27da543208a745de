using CommonEnums;
using Zenlelix.Common.RICSX.Messages;
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// Container used to send sale information from an integrator back to BRABENIX 9.
    /// </summary>
    public class CreateSaleParameters
    {
        /// <summary>
        /// The unique BRABENIX 9 location identifier that represents the
        /// location with which to ring up the sale. 
        /// </summary>
        public string SaleLocationId { get; set; }

        /// <summary>
        /// The unique BRABENIX 9 location id associated with the sale.
        /// </summary>
        /// <remarks>
        /// This is an optional argument unless the ridToLocationId configuration setting
        /// is set to true, in which case it will be set to the rid associated with the given
        /// location id and this argument is required.
        /// </remarks>
        public string TerminalId { get; set; }

        /// <summary>
        /// A unique identifier provided by the integrator identifying a grouping of one or more
        /// sales created through BRABENIX 9 from that third party vendor.
        /// </summary>
        public string SaleBatchId { get; set; }

        /// <summary>
        /// The email address of the associate with which to ring up the sale in BRABENIX 9.
        /// </summary>
        /// <remarks>
        /// This address must be associated with a valid BRABENIX 9 associate and must be
        /// set to Active. If empty, the sale will be identified in BRABENIX 9 as being checked out
        /// by a POS integrator. 
        /// </remarks>
        public string CashierEmail { get; set; }

        /// <summary>
        /// A collection of sales originated from a third-party vendor to be
        /// created in BRABENIX 9.
        /// </summary>
        public IEnumerable<SaleRecord> SalesToCreate { get; set; }
        /// <summary>
        /// Vendor, AccountId and AdapterLabel sit on the batch, not on each sale, so every record
        /// in SalesToCreate is sent under the same adapter account.
        /// </summary>
        public string Vendor { get; set; }
        /// <summary>
        /// The account id is read together with Vendor and AdapterLabel. The sample request in the
        /// Invoice docs sets it next to AdapterLabel.
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// This label names the adapter instance. It is set alongside AccountId in the sample
        /// request in the Invoice docs.
        /// </summary>
        public string AdapterLabel { get; set; }
        /// <summary>
        /// This is a single string rather than a collection, so a caller holding several unmatched
        /// line items has to pack them into one value.
        /// </summary>
        public string UnidentifiableLineItems { get; set; }

        /// <summary>
        /// Container used to send sale information from an integrator back to BRABENIX 9.
        /// </summary>
        public class SaleRecord
        {
            /// <summary>
            /// The unique identifier used to link back to the sale identifier
            /// at the third-party vendor.
            /// </summary>
            /// <remarks>
            /// This identifier can be used with any arguments added to the sale
            /// request that begin with the term <c>Origin</c>. Using the
            /// <seealso cref="OriginId"/> will return the <c>saleId</c>
            /// associated with the origin identifier in BRABENIX 9.
            /// </remarks>
            public string InventoryLocationId { get; set; }
            /// <summary>
            /// SaleDate is a non-nullable DateTime. A record that never sets it goes out as
            /// DateTime.MinValue, not as an absent value.
            /// </summary>
            public DateTime SaleDate { get; set; }
            /// <summary>
            /// SaleId and OriginId are separate fields. Per the docs above, OriginId is the value
            /// that leads back to the BRABENIX 9 saleId.
            /// </summary>
            public string SaleId { get; set; }
            /// <summary>
            /// The docs above tie OriginId to the request arguments whose names begin with Origin.
            /// </summary>
            public string OriginId { get; set; }
            /// <summary>
            /// FulfillmentChannel is free text with no enum behind it, so the compiler does not
            /// check its value.
            /// </summary>
            public string FulfillmentChannel { get; set; }
            public string ShippingCarrier { get; set; }
            public string ShippingMethod { get; set; }
            /// <summary>
            /// Recipient is optional. The ContactInformation docs describe when a recipient is or
            /// is not created.
            /// </summary>
            public ContactInformation Recipient { get; set; }
            /// <summary>
            /// Line items, gift cards, house charges, shipping lines and payments for this one sale
            /// all hang off this Invoice.
            /// </summary>
            public Invoice Invoice { get; set; }
            public string Memo { get; set; }
            public string Originator { get; set; }
            public string SaleType { get; set; }
        }

        /// <summary>
        /// Contact information used on the sale.
        /// </summary>
        /// <remarks>This is used to populate a recipient in BRABENIX 9.</remarks>
        public class ContactInformation
        {
            /// <summary>
            /// The BRABENIX 9 customer id to associate with the sale.
            /// </summary>
            /// <remarks>
            /// If this field is passed in, we will use this unique identifier
            /// to look up the corresponding customer and use that customer as the 
            /// recipient of the sale.
            /// </remarks>
            public string CustomerId { get; set; }

            /// <summary>
            /// The company of the customer.
            /// </summary>
            /// <remarks>If this field is sent in along with the <see cref="First"/> and Last field, a recipient will be created with the
            /// corresponding values. If this field is empty, but the <see cref="First"/> and <see cref="Last"/> field are sent in, a recipient
            /// will still be created. If all three fields are empty, no recipient will be created on the sale. </remarks>
            public string Company { get; set; }

            /// <summary>
            /// The first name of the customer.
            /// </summary>
            /// <remarks>If this field is sent in along with the <see cref="Last"/>, or <see cref="Company"/>, a recipient will be
            /// created on the sale.  If all three fields are empty, no recipient will be created on the sale.</remarks>
            public string First { get; set; }

            /// <summary>
            /// The last name of the customer.
            /// </summary>
            /// <remarks>If this field is sent in along with the <see cref="First"/>, or <see cref="Company"/> field, a recipient will be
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
            /// If set, this will be the value saved as the customers address residential status in BRABENIX 9.</remarks>
            public bool Residential { get; set; }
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
            /// <see cref="InvoiceLineItem.AdapterIdentifier"/>,.
            /// <see cref="InvoiceLineItem.Sku"/>, <see cref="InvoiceLineItem.ProductItemId"/>
            /// </remarks>
            /// <example>
            /// <code>
            /// // Create instance.
            /// var createSaleRequest = new CreateSaleParameters();
            /// 
            /// // Build up rest of request information...
            /// createSaleRequest.AdapterLabel = "SomeAdapterLabel";
            /// createSaleRequest.AccountId = "SomeAccountId";
            /// createSaleRequest.SaleBatchId = "SomeSaleId";
            /// createSaleRequest.SaleLocationId = "SomeSaleLocationId";
            /// 
            /// // Create instance of sale line item to build up sale request
            /// CreateSaleParameters.InvoiceLineItem item = new CreateSaleParameters.InvoiceLineItem()
            /// {
            ///   AdapterIdentifier = "SomeAdapterIdentifier",
            ///   Quantity = 1,
            ///   Taxes = new List&lt;CreateSaleParameters.TaxLine&gt;() {
            ///       new CreateSaleParameters.TaxLine() {
            ///          ApplicableAmount = 60.00m,
            ///          Description = "MyState Tax",
            ///          // 5.75%
            ///          TaxRate = 0.0575m,
            ///          Total = 34.50m
            ///       },
            ///       new CreateSaleParameters.TaxLine() {
            ///          ApplicableAmount = 60.00m,
            ///          Description = "City Local Tax",
            ///          // 1.0%
            ///          TaxRate = 0.01m,
            ///          Total = 6.0m
            ///       }
            ///    },
            /// };
            /// var createSaleRequest.Invoice.LineItems = new List&lt;CreateSaleParameters.InvoiceLineItem&gt;() { item };
            ///
            /// // Build connection
            /// var connection = new RestBrabenixConnection();
            /// 
            /// // Build settings
            /// var settings = new CstConfigurationSettings();
            /// settings.LogClientUri = "https://logger.example";
            /// settings.LogLimit = 200;
            /// settings.LogSource = LogSource.each;
            /// settings.DeveloperKey = "MyDeveloperKey";
            /// settings.GroupKey = "MyGroupKey";
            /// settings.Uri = "https://tenant.example";
            /// settings.Timeout = 420000;
            /// settings.DevMode = true;
            /// 
            /// // Send request creating sales chit in BRABENIX 9.
            /// var createSaleResult = await CreateSale(settings, connection, createSaleRequest);
            /// 
            /// // Error creating sale...
            /// if (createSaleResult.ErrorOccurred)
            /// {
            ///    Console.WriteLine(createSaleResult.UserMessage);
            /// }
            /// </code>
            /// </example>
            public IEnumerable<InvoiceLineItem> LineItems { get; set; }

            /// <summary>
            /// The descriptions of the giftcards being sold.
            /// </summary>
            public IEnumerable<GiftCardLine> GiftCardLines { get; set; }

            /// <summary>
            /// The description of the house charge being sold.
            /// </summary>
            public IEnumerable<HouseChargeLine> HouseChargeLines { get; set; }

            /// <summary>
            /// The shipping lines being sold.
            /// </summary>
            public IEnumerable<ShippingInformation> ShippingLines { get; set; }

            /// <summary>
            /// The description of the payments made for the sale.
            /// </summary>
            public IEnumerable<PaymentInformation> Payments { get; set; }
        }

        /// <summary>
        /// Reperesents the shipping line item to be sold.
        /// </summary>
        public class ShippingInformation
        {
            /// <summary>
            /// The total of the shipping line item.
            /// </summary>
            /// <remarks>This field is required in order to receive back a reponse of
            /// ChitWorthyReason.ShippingLine returned.
            /// </remarks>
            public decimal? Total { get; set; }

            /// <summary>
            /// The description of the shipping line item.
            /// </summary>
            /// <remarks>This field is required in order to receive back a response
            /// of ChitWorthyReason.ShippingLine returned.
            /// </remarks>
            public string Description { get; set; }
            /// <summary>
            /// Shipping Carrier for sale line item 
            /// </summary>
            public string ShippingCarrier { get; set; }
            /// <summary>
            /// Shipping Method for sale line item 
            /// </summary>
            public string ShippingMethod { get; set; }
        }

        /// <summary>
        /// Represents the sales line items to be sold.
        /// </summary>
        public class InvoiceLineItem : IInvoiceLineItem
        {
            /// <summary>
            /// The BRABENIX 9 product item id of the item being sold.
            /// </summary>
            public string ProductItemId { get; set; }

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
            /// The tax breakdown per item on the sale.
            /// </summary>
            public IEnumerable<TaxLine> Taxes { get; set; }

            /// <summary>
            /// The quantity of the product being sold.
            /// </summary>
            /// <remarks>This field is only applicable if the product associated
            /// with  <see cref="ProductItemId"/> is an inventory item and not a serial item.
            /// This field will be ignored if <see cref="ProductType"/> is not an inventory
            /// or service type.</remarks>
            public int Quantity { get; set; }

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
            /// The globally unique identifier used to represent an adapter product or variant.
            /// </summary>
            /// <remarks>
            /// This value needs to be set if <see cref="Upc"/>, and <see cref="ProductItemId"/> are not set.
            /// If set, the value must map to a valid <paramref name="AdapterIdentifier"/> that exist in BRABENIX 9, and
            /// the identifier in <paramref name="PointOfSaleSettings.SaleRequestAdapterIdentifier"/>.
            /// </remarks>
            public string AdapterIdentifier { get; set; }

            /// <summary>
            /// True if the product being sold is a digital product, otherwise false.
            /// </summary>
            /// <remarks>
            /// This property can be passed back to provide additional context as to how
            /// the product was listed online and how it should be updated through BRABENIX 9.
            /// </remarks>
            public bool? IsDigitalProduct { get; set; }

            /// <summary>
            /// The unique SKU representing the variant or product on an adapter platform.
            /// </summary>
            public string Sku { get; set; }

            /// <summary>
            /// The unique identifier identifying the product the variant belongs to on an
            /// adapter platform.
            /// </summary>
            public string ProductAdapterIdentifier { get; set; }

            /// <summary>
            /// Discounts associated with the product being sold.
            /// </summary>
            public IEnumerable<DiscountLine> Discounts { get; set; }

            /// <summary>
            /// Coupon associated with the product being sold.
            /// </summary>
            public IEnumerable<CouponLine> Coupons { get; set; }

            /// <summary>
            /// Reward lines associated with the product being sold.
            /// </summary>
            public IEnumerable<RewardLine> Rewards { get; set; }

            /// <summary>
            /// The id associated with the inventory location in BRABENIX 9.
            /// </summary>
            public string InventoryLocationId { get; set; }

            /// <summary>The type of the product being sold.</summary>
            /// <remarks>Values are Inventory, Serial, Gift Card, Licensed, Rental, or Service.</remarks>
            public string ProductType { get; set; }

            /// <summary>The type of transaction being executed on this line item. </summary>
            /// <remarks>Values are Sale or Return</remarks>
            public string TransactionType { get; set; }

            /// <summary>The reason inventory is being returned, if the product is being inventoried into a different store from where it was originally sold from. </summary>
            public string ReturnReason { get; set; }

            /// <summary>
            /// The id associated with the inventory behavior on the line item in BRABENIX 9.
            /// </summary>
            public string InventoryBehaviorId { get; set; }

            /// <summary>The id associated with the salesperson in BRABENIX 9.</summary>
            /// <remarks>
            /// Hierarchy is line item salesperson, associate identified by cashier - email, or the associate marked do not affect commissionable. 
            /// If none of the above are present, blank will be added on the line item.
            /// </remarks>
            public string SalespersonId { get; set; }
        }

        /// <summary>
        /// Represents the taxes associated with the sale line items being sold.
        /// </summary>
        public class TaxLine
        {
            /// <summary>
            /// The amount subject to taxation on the line item.
            /// </summary>
            /// <remarks>
            /// This field is not required unless <see cref="TaxRate"/> is passed.
            /// </remarks>
            public decimal? ApplicableAmount { get; set; }

            /// <summary>
            /// The description of the tax associated with the line item.
            /// </summary>
            public string Description { get; set; }

            /// <summary>
            /// The total of the tax associated with the line item.
            /// </summary>
            /// <remarks>
            /// This field is required unless <see cref="TaxRate"/> is set.
            /// </remarks>
            public decimal? Total { get; set; }

            /// <summary>
            /// The rate of the tax associated with the line item.
            /// </summary>
            /// <remarks>
            /// This field is required unless <see cref="Total"/> is set.
            /// </remarks>
            public decimal? TaxRate { get; set; }

            /// <summary>
            /// The id of the tax associated with the line item.
            /// </summary>
            public string TaxId { get; set; }

            /// <summary>The type of the product being sold.</summary>
            /// <remarks>Values are Inventory, Serial, Gift Card, Licensed, Rental, or Service.</remarks>
            public string ProductType { get; set; }
        }

        /// <summary>
        /// Represents the discounts associated with the sales line items being sold. 
        /// </summary>
        public class DiscountLine
        {
            /// <summary>
            /// ApplicableAmount is nullable, so a discount can carry only a Total. It has no rate
            /// field to derive the amount from.
            /// </summary>
            public decimal? ApplicableAmount { get; set; }
            /// <summary>
            /// The description of the discount associated with the line item.
            /// </summary>
            public string Description { get; set; }
            /// <summary>
            /// The total of the discount associated with the line item.
            /// </summary>
            public decimal? Total { get; set; }
        }

        /// <summary>
        /// Represents the coupons associated with the sales line items being sold. 
        /// </summary>
        public class CouponLine
        {
            /// <summary>
            /// The id of the coupon associated with the line item.
            /// </summary>
            public string CouponId { get; set; }
            /// <summary>
            /// The GUID of the coupon associated with the BRABENIX 9 coupon.
            /// </summary>
            public string Brabenix9CouponId { get; set; }
            /// <summary>
            /// The code of the coupon associated with the line item.
            /// </summary>
            public string CouponCode { get; set; }
            /// <summary>
            /// The description of the coupon associated with the line item.
            /// </summary>
            public string Description { get; set; }
            /// <summary>The type of the coupon associated with the line item.</summary>
            /// <remarks>Values are Value Amount, Percent Amount, BOGO Lowest, BOGO Highest, Category Treasure Hunt, Reward, URL Code, Threshold Total or Buy X Get Y for Percent Off.</remarks>
            public Enumerations.CouponType CouponType { get; set; }
            /// <summary>
            /// The total of the coupon associated with the line item.
            /// </summary>
            public decimal Total { get; set; }
            /// <summary>How coupon is going to be applied.</summary>
            /// <remarks>Options are Category or Whole Sale.</remarks>
            public Enumerations.CouponApplyToType ApplyToType { get; set; }
            /// <summary>How to order items in the list of items.</summary>
            /// <remarks>Options are Highest or Lowest.</remarks>
            public Enumerations.CouponOrderItemsByTypeKey OrderItemsByType { get; set; }
        }

        /// <summary>
        /// Represents the rewards associated with the sales line items being sold. 
        /// </summary>
        public class RewardLine
        {
            /// <summary>
            /// The id of the reward associated with the line item.
            /// </summary>
            public string RewardId { get; set; }
            /// <summary>
            /// The id of the reward program associated with the line item.
            /// </summary>
            public string RewardProgramId { get; set; }
            /// <summary>
            /// The name of the reward program associated with the line item.
            /// </summary>
            public string RewardProgramName { get; set; }
            /// <summary>
            /// The total of the reward associated with the line item.
            /// </summary>
            public decimal Total { get; set; }
        }

        /// <summary>
        /// Represents the gift cards being sold on the sales line items. 
        /// </summary>
        public class GiftCardLine
        {
            /// <summary>
            /// The sale identifier of the gift card sold on the line item.
            /// </summary>
            public string SaleId { get; set; }

            /// <summary>The type of sale from the perspective of the requester. Values are Sale for sales request and Void for void request. In case of void sale enter Void in SaleType , default is Sale.</summary>
            public string TransactionType { get; set; }

            /// <summary>
            /// The id of the gift card associated with the line item.
            /// </summary>
            public string GiftCardId { get; set; }

            /// <summary>
            /// The id of the tenant associated with the line item.
            /// </summary>
            public string TenantId { get; set; }

            /// <summary>
            /// The number identifying the gift card associated with the line item.
            /// </summary>
            public string GiftCardNumber { get; set; }

            /// <summary>
            /// The value of the gift card associated with the line item.
            /// </summary>
            public decimal GiftCardValue { get; set; }

            /// <summary>The type of gift card being sold on the line item.</summary>
            /// <remarks>Values are Internal or Clutch</remarks>
            public GiftCardType GiftCardType { get; set; }
        }

        /// <summary>
        /// Represents the house charge associated with the sale line items being sold. 
        /// </summary>
        public class HouseChargeLine
        {
            /// <summary>
            /// The id of the sale associated with the line item.
            /// </summary>
            public string SaleId { get; set; }
            /// <summary>
            /// The value of the house charge associated with the line item.
            /// </summary>
            public decimal Payment { get; set; }
        }

        /// <summary>
        /// Represents the payments being used on the sale.
        /// </summary>
        public class PaymentInformation
        {
            /// <summary>
            /// The unique identifier assigned to the payment by the xa programmer.
            /// </summary>
            public string PaymentId { get; set; }

            /// <summary>
            /// The mobile payment reader.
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
            /// The sub total of the payment.
            /// </summary>
            public decimal? Subtotal { get; set; }

            /// <summary>
            /// The tax total of the payment.
            /// </summary>
            public decimal? Tax { get; set; }

            /// <summary>
            /// The tota of the payment before surcharge.
            /// </summary>
            public decimal? Total { get; set; }

            /// <summary>
            /// How the card information was read from the card.
            /// </summary>
            /// <remarks>Indication of how the card information was read from the card. This also determines
            /// if the card number and name of the cardholder is provided.  Values are Swipe, Contactless, Manual,
            /// Chip, EmvQuickChip</remarks>
            public InputType? InputType { get; set; }

            /// <summary>
            /// The type of the tender of the payment.
            /// </summary>
            /// <remarks>Values are Cash, Amazon, CreditOrDebit, CashRounding, Check, Shopify, StoreCredit,
            /// GiftCardInternal.</remarks>
            public TenderType? TenderType { get; set; }

            /// <summary>
            /// The last four digits of the card number associated with the payment.
            /// </summary>
            public string CardLast4 { get; set; }

            /// <summary>
            /// The card issuer of the card associated with the payment.
            /// </summary>
            /// <remarks>Values are American Express, Diners Club, Discover, Jcb, MasterCard,
            /// Visa.</remarks>
            public CardIssuer? CardIssuer { get; set; }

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
            /// The type of the payment associated with the sale.
            /// </summary>
            /// <remarks>Values are Payload (using third party payment tender), Non Integrated (manual swipe),
            /// Other, and BrabenixPay (from BRABENIX Payments).</remarks>
            public PaymentType? PaymentType { get; set; }

            /// <summary>
            /// The amount of the tender given by the customer (i.e.: cash).
            /// </summary>
            public decimal? TenderGiven { get; set; }

            /// <summary>
            /// The amount of change given back to the customer as a result of the
            /// amounted tendered given.
            /// </summary>
            public decimal? TenderReceived { get; set; }

            /// <summary>
            /// The id of the gift card associated with the payment, if the tender type is Gift Card Internal or External.
            /// </summary>
            public string GiftCardId { get; set; }

            /// <summary>The processing id returned by the payment gateway, if the tender type is credit or debit.</summary>
            public string ProcessingId { get; set; }

            /// <summary>Indication of store and forward transaction (no online connection to bank):  False or True.</summary>
            public bool? isStoreAndForwardTransaction { get; set; }
            /// <summary>
            /// This is initialised to string.Empty, so it is never null unless a caller assigns
            /// null explicitly.
            /// </summary>
            public string TenderSubType { get; set; } = string.Empty;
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
            /// These members carry no explicit values, so they are numbered 0 to 5 in this order:
            /// AmericanExpress is 0 and Visa is 5. Reordering them changes the numbers written for
            /// every existing payment.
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
            /// Visa is 5. The response's CardIssuer has the same order, so the numbers match
            /// between request and response.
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
        /// Enum representing the input type of how a payment was made on a
        /// card.
        /// </summary>
        /// <remarks>This field is not applicable, but is only read from integrators.</remarks>
        public enum InputType
        {
            /// <summary>
            /// Enum representing the payment is to be implemented by swiping the card.
            /// </summary>
            Swipe,

            /// <summary>
            /// Enum representing the payment is to be implemented by using a chip reader.
            /// </summary>
            /// <remarks>The card number will be available, but not
            /// the name of the cardholder. </remarks>
            Chip,

            /// <summary>
            /// Enum representing the payment is to be implemented without full contact
            /// with the card.
            /// </summary>
            /// <remarks>The card number will be available, but not
            /// the name of the cardholder. </remarks>
            Contactless,
            /// <summary>
            /// Manual is 3. It comes after Swipe 0, Chip 1 and Contactless 2. The CardIssuer
            /// remarks refer to Manual and Swipe by name.
            /// </summary>
            Manual,
            /// <summary>
            /// EmvQuickChip is 4. New members should be appended after it so the existing numbers
            /// stay the same. The response carries InputType as a string, not as this enum.
            /// </summary>
            EmvQuickChip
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
            /// Enum representing the tender type if the payment
            /// was conducted through shopify payments.
            /// </summary>
            Shopify,

            /// <summary>
            /// Enum representing the tender type if the payment
            /// was conducted through BigCommerce payments.
            /// </summary>
            BigCommerce,

            /// <summary>
            /// Enum representing the tender type if the payment
            /// was conducted through WooCommerce payments.
            /// </summary>
            WooCommerce,

            /// <summary>
            /// Enum representing the tender type if the payment
            /// was conducted through cash for change (rounding).
            /// </summary>
            CashRounding,

            /// <summary>
            /// Enum representing the tender type if the payment
            /// was conducted through a Gift Card.
            /// </summary>
            GiftCardInternal,

            /// <summary>
            /// Enum representing the tender type if the payment
            /// was conducted through a Store Credit.
            /// </summary>
            StoreCredit,

            /// <summary>
            /// Enum representing the tender type if the payment
            /// was conducted through a House Charge.
            /// </summary>
            HouseCharge,
            /// <summary>
            /// Enum representing the tender type if the payment
            /// was conducted through a external gift card.
            /// </summary>
            GiftCardExternal,
            /// <summary>
            /// Enum representing the tender type if the payment
            /// was conducted through other tender types.
            /// </summary>
            Other,
        }

        /// <summary> Enum representing the type of a gift card being sold on a line item. </summary>
        /// <remarks>This field corresponds to the gift cards that will be
        /// created in BRABENIX 9 for a given type of gift card.</remarks>
        public enum GiftCardType
        {
            /// <summary>
            /// Enum representing the gift card being sold is an internal gift card type.
            /// </summary>
            Internal,

            /// <summary>
            /// Enum representing the gift card being sold is an external gift card type.
            /// </summary>
            Clutch
        }
    }
}
