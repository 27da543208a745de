using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelroRia.Models
{
    /// <summary>
    /// Reconciliation fields of a card transaction: the invoice number, the level 3 data sent for
    /// commercial cards and the line items with their level 3 details.
    /// </summary>
    public class ReconciliationDataWithLevel3
    {
        /// <summary>
        /// Initializes a new instance of the ReconciliationDataWithLevel3 class.
        /// </summary>
        public ReconciliationDataWithLevel3()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReconciliationDataWithLevel3 class.
        /// </summary>
        public ReconciliationDataWithLevel3(string invoiceNumber = default(string), Level3Data level3Data = default(Level3Data), IList<LineItemWithLevel3> lineItems = default(IList<LineItemWithLevel3>))
        {
            InvoiceNumber = invoiceNumber;
            Level3Data = level3Data;
            LineItems = lineItems;
        }

        [JsonProperty(PropertyName = "invoiceNumber")]
        public string InvoiceNumber { get; set; }

        [JsonProperty(PropertyName = "level3Data")]
        public Level3Data Level3Data { get; set; }

        [JsonProperty(PropertyName = "lineItems")]
        public IList<LineItemWithLevel3> LineItems { get; set; }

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
            Level3Data?.Validate();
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
