/*
 * Describes one or more sales to return. Each sale record gives terminal, cashier, group and
 * origin ids, a location, a recipient contact with a postal address, and an invoice of returned
 * line items, payments and shipping lines. Amounts are nullable decimals throughout, so a missing
 * figure stays null instead of becoming zero. The nested types match those in ReturnSaleResult,
 * except that here the record also carries vendor, account and fulfillment channel, and line items
 * carry a product item id and implement IInvoiceLineItem.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class ReturnSaleParameters
    {
        public IEnumerable<SaleRecord> SalesToReturn { get; set; }

        /// <summary>
        /// CreatedDate is a non-nullable DateTime, so a record that never sets it reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        public class SaleRecord
        {
            public string TerminalId { get; set; }

            public string SaleId { get; set; }

            public string CashierEmail { get; set; }

            public string SaleGroupId { get; set; }

            public string OriginId { get; set; }

            public string FulfillmentChannel { get; set; }

            public DateTime CreatedDate { get; set; }

            public string LocationId { get; set; }

            public ContactInformation Recipient { get; set; }

            public string Memo { get; set; }

            public string Originator { get; set; }

            public string SaleType { get; set; }

            public Invoice Invoice { get; set; }

            public string Vendor { get; set; }

            public string AccountId { get; set; }
        }

        /// <summary>
        /// Recipient details, with the postal address nested as its own type.
        /// </summary>
        public class ContactInformation
        {
            public string Company { get; set; }

            public string First { get; set; }

            public string Last { get; set; }

            public string Email { get; set; }

            public string Phone { get; set; }

            public Address Address { get; set; }
        }

        /// <summary>
        /// State, Country and Residential are nullable, so each can be left unknown; ZipCode is a
        /// string, which keeps any leading zeros.
        /// </summary>
        public class Address
        {
            public string Line1 { get; set; }

            public string Line2 { get; set; }

            public string City { get; set; }

            public CommonEnums.StateCodes? State { get; set; }

            public CommonEnums.CountryCodes? Country { get; set; }

            public string ZipCode { get; set; }

            public bool? Residential { get; set; }
        }

        /// <summary>
        /// Keeps returned goods, payments and shipping as three separate lists, with no total that
        /// ties them together.
        /// </summary>
        public class Invoice
        {
            public IEnumerable<InvoiceLineItem> ReturnedLineItems { get; set; }

            public IEnumerable<PaymentInformation> Payments { get; set; }

            public IEnumerable<ShippingInformation> ShippingLines { get; set; }
        }

        /// <summary>
        /// Quantity and UnitPrice are both nullable, so with C# lifted arithmetic 2 times 9.50
        /// gives 19.00, but a null on either side gives null.
        /// </summary>
        public class InvoiceLineItem : IInvoiceLineItem
        {
            public string ProductItemId { get; set; }

            public string Upc { get; set; }

            public string AdapterIdentifier { get; set; }

            public IEnumerable<TaxLine> Taxes { get; set; }

            public int? Quantity { get; set; }

            public decimal? UnitPrice { get; set; }

            public IEnumerable<DiscountLine> Discounts { get; set; }

            public string InventoryLocationId { get; set; }
        }

        /// <summary>
        /// One tax charged on a line: ApplicableAmount is the base it applies to and Total is the
        /// tax amount, both nullable.
        /// </summary>
        public class TaxLine
        {
            public string TaxId { get; set; }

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

        /// <summary>
        /// Subtotal, Tax and Total are separate nullable fields, and none of them is computed from
        /// the others here.
        /// </summary>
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

        /// <summary>
        /// There are no explicit values, so CreditOrDebit is 0 and Amazon is 3; inserting a member
        /// would renumber the ones after it wherever integers are stored.
        /// </summary>
        public enum TenderType
        {
            CreditOrDebit,
            Cash,
            Check,
            Amazon
        }

        /// <summary>
        /// The numbering is implicit, running from AmericanExpress at 0 to Visa at 5.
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
        /// A discount on a line item, with its base amount, a text description and its total.
        /// </summary>
        public class DiscountLine
        {
            public decimal? ApplicableAmount { get; set; }

            public string Description { get; set; }

            public decimal? Total { get; set; }
        }
    }
}
