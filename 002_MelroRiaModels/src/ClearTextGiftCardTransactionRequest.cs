using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
    /// <summary>
    /// Request body for a gift-card transaction sent with unencrypted card data. Call Validate
    /// before sending, since the setters accept anything.
    /// </summary>
    public class ClearTextGiftCardTransactionRequest
    {

        /// <summary>
        /// Parameterless constructor for the JSON deserializer. It leaves GiftCardData and
        /// TotalAmount null, so Validate fails until both are set.
        /// </summary>
        public ClearTextGiftCardTransactionRequest() {
        }

        /// <summary>
        /// Sets the two fields Validate requires. Every optional field stays null and is left out
        /// of the range checks.
        /// </summary>
        public ClearTextGiftCardTransactionRequest(ClearTextGiftCardData giftCardData, double totalAmount)
        {
            GiftCardData = giftCardData;
            TotalAmount = totalAmount;
        }

        /// <summary>
        /// Gets or sets giftCardData. See ClearTextGiftCardData.
        /// </summary>
        [JsonProperty(PropertyName = "giftCardData")]
        public ClearTextGiftCardData GiftCardData { get; set; }

        /// <summary>
        /// Nullable, so the value can be left unset. Only the int is sent, and the allowed values
        /// are not listed in this file.
        /// </summary>
        [JsonProperty(PropertyName = "cardEntryMethod")]
        public int? CardEntryMethod { get; set; }

        /// <summary>
        /// If provided, the amount will be used as the tip amount in the transaction.
        /// </summary>
        [JsonProperty(PropertyName = "tipAmount")]
        public double? TipAmount { get; set; }

        /// <summary>
        /// Nullable int, like CardEntryMethod. Validate never checks it.
        /// </summary>
        [JsonProperty(PropertyName = "cardEntryContext")]
        public int? CardEntryContext { get; set; }

        /// <summary>
        /// If true, partial amount will be authorized if the full amount requested is not
        /// available on the gift card.
        /// </summary>
        [JsonProperty(PropertyName = "allowPartialAuthorization")]
        public bool? AllowPartialAuthorization { get; set; }

        /// <summary>
        /// Subtotal Amount. Exclude shipping in the subtotal amount for correct tax
        /// handling. Various card networks to perform specific rate qualification checks.
        /// Value should be greater than or equal to 0.01. Must be specified if taxAmount
        /// is specified. Subtotal amount plus tax amount cannot be greater than
        /// totalAmount.
        /// </summary>
        [JsonProperty(PropertyName = "subtotalAmount")]
        public double? SubtotalAmount { get; set; }

        /// <summary>
        /// Tax Amount. If provided, used for commercial card qualification. Various card
        /// networks to perform specific rate qualification checks. Value should be greater
        /// than or equal to 0.00. Must be specified if subtotalAmount is specified.
        /// Subtotal amount plus tax amount cannot be greater than totalAmount.
        /// </summary>
        [JsonProperty(PropertyName = "taxAmount")]
        public double? TaxAmount { get; set; }

        /// <summary>
        /// Total Amount. Various card networks to perform specific rate qualification
        /// checks. The amount must be a positive amount. The total must be equal to or
        /// greater than the subtotal + tax + tip amounts. This field is REQUIRED.
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public double? TotalAmount { get; set; }

        /// <summary>
        /// (Maximum length: 100) Unique identifier of the customer.
        /// </summary>
        [JsonProperty(PropertyName = "customerID")]
        public string CustomerID { get; set; }

        /// <summary>
        /// (Maximum length: 50) Unique identifier of the request.
        /// </summary>
        [JsonProperty(PropertyName = "requestID")]
        public string RequestID { get; set; }

        /// <summary>
        /// Gets or sets shippingInformation. See ContactInformation.
        /// </summary>
        [JsonProperty(PropertyName = "shippingInformation")]
        public ContactInformation ShippingInformation { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checked first, so a missing card fails before any nested validation runs.
            if (GiftCardData == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "GiftCardData");
            }
            // Always true at this point, because the null case has already thrown. The nested card
            // rules apply before TotalAmount is checked.
            if (GiftCardData != null) {
                GiftCardData.Validate();
            }
            // Only presence is enforced here. The positive-amount and subtotal, tax and tip rules
            // in the property comments are not checked on the client.
            if (TotalAmount == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "TotalAmount");
            }

            // Shipping details are optional. When they are present, their field lengths are still
            // enforced, so an over-long city fails the whole request.
            if (ShippingInformation != null) {
                ShippingInformation.Validate();
            }
        }
    }
}
