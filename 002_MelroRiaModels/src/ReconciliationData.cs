using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelroRia.Models
{
    /// <summary>
    /// Reconciliation fields of an ACH transaction: the invoice number and the line items.
    /// </summary>
    public class ReconciliationData
    {
        /// <summary>
        /// Initializes a new instance of the ReconciliationData class.
        /// </summary>
        public ReconciliationData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReconciliationData class.
        /// </summary>
        public ReconciliationData(string invoiceNumber = default(string), IList<LineItem> lineItems = default(IList<LineItem>))
        {
            InvoiceNumber = invoiceNumber;
            LineItems = lineItems;
        }

        [JsonProperty(PropertyName = "invoiceNumber")]
        public string InvoiceNumber { get; set; }

        [JsonProperty(PropertyName = "lineItems")]
        public IList<LineItem> LineItems { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (InvoiceNumber != null && InvoiceNumber.Length > 25)
            {
                throw new ValidationException(ValidationRules.MaxLength, "InvoiceNumber", 25);
            }
            if (LineItems != null)
            {
                foreach (var element in LineItems)
                {
                    element?.Validate();
                }
            }
        }
    }
}
