namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// Common values that should exist on a sale (invoice) line items
    /// </summary>
    public interface IInvoiceLineItem
    {
        /// <summary>
        /// The current UPC that is associated with the line item product
        /// </summary>
        string Upc { get; set; }
        /// <summary>
        /// The adapter identifier that helps identify the product as a virtual but special product
        /// </summary>
        string AdapterIdentifier { get; set; }
        /// <summary>
        /// The product item id associated with the product when this sale was created. If the information is null, the information is coming
        /// from an older version of our system which incorrectly stored the product item id as the unsuffixed UPC (i.e. product upc isn't actually 
        /// used as the product item id)
        /// </summary>
        string ProductItemId { get; set; }
    }
}
