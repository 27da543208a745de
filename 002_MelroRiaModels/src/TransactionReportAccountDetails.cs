/*
 * Card and account details as shown in a transaction report: payment method, BIN, last four
 * digits, name on account, commercial card data and entry method. Validate caps the length of each
 * of the five string fields and skips any that are null; the two int? codes are not checked.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models {
    public class TransactionReportAccountDetails {

        public TransactionReportAccountDetails() {
        }

        /// <summary>
        /// Arguments are optional and assigned without checks, so over-long strings are only caught
        /// when Validate runs.
        /// </summary>
        public TransactionReportAccountDetails(int? paymentMethod = default(int?), string cardBIN = default(string), string paymentAccountLast4 = default(string), string nameOnAccount = default(string), string commercialCardType = default(string), string commercialCardCustomerCode = default(string), int? cardEntryMethod = default(int?)) {
            this.PaymentMethod = paymentMethod;
            this.CardBIN = cardBIN;
            this.PaymentAccountLast4 = paymentAccountLast4;
            this.NameOnAccount = nameOnAccount;
            this.CommercialCardType = commercialCardType;
            this.CommercialCardCustomerCode = commercialCardCustomerCode;
            this.CardEntryMethod = cardEntryMethod;
        }


        [JsonProperty(PropertyName = "paymentMethod")]
        public int? PaymentMethod { get; set; }


        /// <summary>
        /// The JSON name is cardBIN, with an upper-case BIN, unlike cardBin on Transaction.
        /// </summary>
        [JsonProperty(PropertyName = "cardBIN")]
        public string CardBIN { get; set; }


        [JsonProperty(PropertyName = "paymentAccountLast4")]
        public string PaymentAccountLast4 { get; set; }


        [JsonProperty(PropertyName = "nameOnAccount")]
        public string NameOnAccount { get; set; }


        [JsonProperty(PropertyName = "commercialCardType")]
        public string CommercialCardType { get; set; }


        [JsonProperty(PropertyName = "commercialCardCustomerCode")]
        public string CommercialCardCustomerCode { get; set; }


        /// <summary>
        /// Like PaymentMethod, this numeric code is not range-checked by Validate.
        /// </summary>
        [JsonProperty(PropertyName = "cardEntryMethod")]
        public int? CardEntryMethod { get; set; }

        /// <summary>
        /// Fields are checked in declaration order: CardBIN, PaymentAccountLast4, NameOnAccount,
        /// CommercialCardType, CommercialCardCustomerCode. The first over-long value throws, and
        /// later fields are not examined.
        /// </summary>
        public virtual void Validate() {
            if (this.CardBIN != null) {
                // Example: an 11-character CardBIN throws MaxLength with limit 10, while a
                // 10-character or empty value passes.
                if (this.CardBIN.Length > 10) {
                    throw new ValidationException(ValidationRules.MaxLength, "CardBIN", 10);
                }
                if (this.CardBIN.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "CardBIN", 0);
                }
            }
            if (this.PaymentAccountLast4 != null) {
                // Although it is named for four digits, this field accepts up to 10 characters.
                if (this.PaymentAccountLast4.Length > 10) {
                    throw new ValidationException(ValidationRules.MaxLength, "PaymentAccountLast4", 10);
                }
                if (this.PaymentAccountLast4.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "PaymentAccountLast4", 0);
                }
            }
            if (this.NameOnAccount != null) {
                // A name longer than 50 characters is rejected rather than truncated.
                if (this.NameOnAccount.Length > 50) {
                    throw new ValidationException(ValidationRules.MaxLength, "NameOnAccount", 50);
                }
                if (this.NameOnAccount.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "NameOnAccount", 0);
                }
            }
            if (this.CommercialCardType != null) {
                // The commercial card type allows 20 characters and its customer code 100, the
                // widest limit in this class.
                if (this.CommercialCardType.Length > 20) {
                    throw new ValidationException(ValidationRules.MaxLength, "CommercialCardType", 20);
                }
                if (this.CommercialCardType.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "CommercialCardType", 0);
                }
            }
            if (this.CommercialCardCustomerCode != null) {
                if (this.CommercialCardCustomerCode.Length > 100) {
                    throw new ValidationException(ValidationRules.MaxLength, "CommercialCardCustomerCode", 100);
                }
                if (this.CommercialCardCustomerCode.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "CommercialCardCustomerCode", 0);
                }
            }
        }
    }
}
