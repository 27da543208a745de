/*
 * Lists the sales after a return is recorded, each tagged with a tenant id. The nested types
 * repeat those of ReturnSaleParameters but are distinct types, so data moves between the two sets
 * field by field. Compared with the request, the record has no vendor, account or fulfillment
 * channel, and line items have no product item id and do not implement IInvoiceLineItem. Unlike
 * the other result types here, it does not derive from BrabenixXResponse.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class ReturnSaleResult
    {
        public IEnumerable<SaleRecord> ReturnedSales { get; set; }

        /// <summary>
        /// TenantId is the one field added over the request's record; CreatedDate is non-nullable,
        /// so it defaults to DateTime.MinValue.
        /// </summary>
        public class SaleRecord
        {
            public string TenantId { get; set; }

            public string TerminalId { get; set; }

            public string SaleId { get; set; }

            public string CashierEmail { get; set; }

            public string SaleGroupId { get; set; }

            public string OriginId { get; set; }

            public DateTime CreatedDate { get; set; }

            public string LocationId { get; set; }

            public ContactInformation Recipient { get; set; }

            public string Memo { get; set; }

            public string Originator { get; set; }

            public string SaleType { get; set; }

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

        /// <summary>
        /// Same shape as the request's address: nullable state, country and residential flag, and a
        /// string ZipCode.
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

        public class Invoice
        {
            public IEnumerable<InvoiceLineItem> ReturnedLineItems { get; set; }

            public IEnumerable<PaymentInformation> Payments { get; set; }

            public IEnumerable<ShippingInformation> ShippingLines { get; set; }
        }

        /// <summary>
        /// Quantity and UnitPrice are nullable here as well, so a line total is null whenever
        /// either one is missing.
        /// </summary>
        public class InvoiceLineItem
        {
            public string Upc { get; set; }

            public string AdapterIdentifier { get; set; }

            public IEnumerable<TaxLine> Taxes { get; set; }

            public int? Quantity { get; set; }

            public decimal? UnitPrice { get; set; }

            public IEnumerable<DiscountLine> Discounts { get; set; }

            public string InventoryLocationId { get; set; }
        }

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
        /// The payment amounts are independent nullable decimals, and the type does not reconcile
        /// them.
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
        /// The implicit values are CreditOrDebit 0 through Amazon 3, the same order as the
        /// request's enum, but it is a separate type.
        /// </summary>
        public enum TenderType
        {
            CreditOrDebit,
            Cash,
            Check,
            Amazon
        }

        /// <summary>
        /// The implicit values run from AmericanExpress 0 to Visa 5, a separate type from the
        /// request's CardIssuer.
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

        public class DiscountLine
        {
            public decimal? ApplicableAmount { get; set; }

            public string Description { get; set; }

            public decimal? Total { get; set; }
        }
    }
}
