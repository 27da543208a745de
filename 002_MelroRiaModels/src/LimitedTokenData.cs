/*
 * Carries stored payment-token details as a model mapped to JSON. These cover the token Guid,
 * merchant and customer ids, payment method codes, card or bank account fragments, expiry, holder
 * information and status fields. Every property is optional, and the full constructor defaults
 * each argument to null. Validate checks only string lengths plus the nested
 * AccountHolderInformation. The integer codes, the Guid and the dates get no limits at all from
 * Validate.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace MelroRia.Models
{
	public class LimitedTokenData
	{
		public LimitedTokenData()
		{
		}

		/// <summary>
		/// With every argument optional, calling this constructor with no arguments gives the same
		/// all-null object as the empty constructor, and that object passes Validate.
		/// </summary>
		public LimitedTokenData(Guid? tokenGuid = default(Guid?), string requestingMerchant = default(string), string customerId = default(string), int? paymentMethod = default(int?), int? cardEntryContext = default(int?), int? cardEntryMethod = default(int?), int? achAuthorizationType = default(int?), string routingNumber = default(string), string accountLast4 = default(string), string cardBin = default(string), int? expirationMonth = default(int?), int? expirationYear = default(int?), AccountHolderInformation accountHolderInformation = default(AccountHolderInformation), int? tokenStatusType = default(int?), int? lastUpdatedBy = default(int?), DateTime? updatesBlockedDateUTC = default(DateTime?))
		{
			TokenGuid = tokenGuid;
			RequestingMerchant = requestingMerchant;
			CustomerId = customerId;
			PaymentMethod = paymentMethod;
			CardEntryContext = cardEntryContext;
			CardEntryMethod = cardEntryMethod;
			AchAuthorizationType = achAuthorizationType;
			RoutingNumber = routingNumber;
			AccountLast4 = accountLast4;
			CardBin = cardBin;
			ExpirationMonth = expirationMonth;
			ExpirationYear = expirationYear;
			AccountHolderInformation = accountHolderInformation;
			TokenStatusType = tokenStatusType;
			LastUpdatedBy = lastUpdatedBy;
			UpdatesBlockedDateUTC = updatesBlockedDateUTC;
		}

		[JsonProperty(PropertyName = "tokenGuid")]
		public Guid? TokenGuid { get; set; }

		[JsonProperty(PropertyName = "requestingMerchant")]
		public string RequestingMerchant { get; set; }

		[JsonProperty(PropertyName = "customerId")]
		public string CustomerId { get; set; }

		[JsonProperty(PropertyName = "paymentMethod")]
		public int? PaymentMethod { get; set; }

		[JsonProperty(PropertyName = "cardEntryContext")]
		public int? CardEntryContext { get; set; }

		[JsonProperty(PropertyName = "cardEntryMethod")]
		public int? CardEntryMethod { get; set; }

		[JsonProperty(PropertyName = "achAuthorizationType")]
		public int? AchAuthorizationType { get; set; }

		[JsonProperty(PropertyName = "routingNumber")]
		public string RoutingNumber { get; set; }

		[JsonProperty(PropertyName = "accountLast4")]
		public string AccountLast4 { get; set; }

		[JsonProperty(PropertyName = "cardBin")]
		public string CardBin { get; set; }

		[JsonProperty(PropertyName = "expirationMonth")]
		public int? ExpirationMonth { get; set; }

		[JsonProperty(PropertyName = "expirationYear")]
		public int? ExpirationYear { get; set; }

		/// <summary>
		/// A nested model whose own Validate is run by this class's Validate whenever the reference
		/// is not null.
		/// </summary>
		[JsonProperty(PropertyName = "accountHolderInformation")]
		public AccountHolderInformation AccountHolderInformation { get; set; }

		[JsonProperty(PropertyName = "tokenStatusType")]
		public int? TokenStatusType { get; set; }

		[JsonProperty(PropertyName = "lastUpdatedBy")]
		public int? LastUpdatedBy { get; set; }

		[JsonProperty(PropertyName = "updatesBlockedDateUTC")]
		public DateTime? UpdatesBlockedDateUTC { get; set; }
		/// <summary>
		/// A null string skips its length check, so only strings that are present are limited. The
		/// first over-long one throws and later fields are not examined. Example: CardBin "1234567"
		/// has 7 characters and throws MaxLength with 6, while "123456" passes.
		/// </summary>
		public virtual void Validate()
		{
			if (RequestingMerchant != null)
			{
				if (RequestingMerchant.Length > 100)
				{
					throw new ValidationException(ValidationRules.MaxLength, "RequestingMerchant", 100);
				}
				if (RequestingMerchant.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "RequestingMerchant", 0);
				}
			}
			if (CustomerId != null)
			{
				if (CustomerId.Length > 100)
				{
					throw new ValidationException(ValidationRules.MaxLength, "CustomerId", 100);
				}
				if (CustomerId.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "CustomerId", 0);
				}
			}
			// RoutingNumber allows up to 20 characters and AccountLast4 up to 10, so neither limit
			// requires an exact length.
			if (RoutingNumber != null)
			{
				if (RoutingNumber.Length > 20)
				{
					throw new ValidationException(ValidationRules.MaxLength, "RoutingNumber", 20);
				}
				if (RoutingNumber.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "RoutingNumber", 0);
				}
			}
			if (AccountLast4 != null)
			{
				if (AccountLast4.Length > 10)
				{
					throw new ValidationException(ValidationRules.MaxLength, "AccountLast4", 10);
				}
				if (AccountLast4.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "AccountLast4", 0);
				}
			}
			if (CardBin != null)
			{
				if (CardBin.Length > 6)
				{
					throw new ValidationException(ValidationRules.MaxLength, "CardBin", 6);
				}
				if (CardBin.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "CardBin", 0);
				}
			}
			// Runs last, so a length error on this class's own strings is thrown before any error
			// from the nested holder information.
			if (AccountHolderInformation != null)
			{
				AccountHolderInformation.Validate();
			}
		}
	}
}
