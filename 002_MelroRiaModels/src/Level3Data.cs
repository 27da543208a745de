/*
 * Holds order-level Level 3 details (commodity code, discount, shipping and duty amounts, origin
 * and destination postal data, requester and customer billing fields) as a model mapped to JSON
 * through the JsonProperty attribute names. Values come in through the full constructor or by
 * setting properties after the empty one. Validate must then be called by the caller, because the
 * constructor does not check anything. Validate first rejects nulls in the required strings, then
 * checks numeric ranges and string lengths. It throws a Microsoft.Rest ValidationException on the
 * first rule broken, so each call surfaces only one problem.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace MelroRia.Models
{
	public class Level3Data
	{
		/// <summary>
		/// Leaves every string null and every number at zero, so an instance built this way fails
		/// Validate until all eleven required strings are set.
		/// </summary>
		public Level3Data()
		{
		}

		/// <summary>
		/// The VAT pair comes last as optional arguments because they are the only nullable values;
		/// leaving them out stores null, which Validate accepts. All arguments are stored as given.
		/// </summary>
		public Level3Data(string commodityCode, double discountAmount, double shippingAmount, double dutyAmount, string shipFromZipCode, DateTime orderDate, string requesterName, string requesterCity, string requesterStateCode, string requesterPostalCode, string requesterCountryCode, string shipToZipCode, string shipToCountryCode, string customerCode, string customerBillingName, double? vatAmount = default(double?), double? vatRate = default(double?))
		{
			CommodityCode = commodityCode;
			DiscountAmount = discountAmount;
			ShippingAmount = shippingAmount;
			DutyAmount = dutyAmount;
			ShipFromZipCode = shipFromZipCode;
			OrderDate = orderDate;
			VatAmount = vatAmount;
			VatRate = vatRate;
			RequesterName = requesterName;
			RequesterCity = requesterCity;
			RequesterStateCode = requesterStateCode;
			RequesterPostalCode = requesterPostalCode;
			RequesterCountryCode = requesterCountryCode;
			ShipToZipCode = shipToZipCode;
			ShipToCountryCode = shipToCountryCode;
			CustomerCode = customerCode;
			CustomerBillingName = customerBillingName;
		}

		[JsonProperty(PropertyName = "commodityCode")]
		public string CommodityCode { get; set; }

		[JsonProperty(PropertyName = "discountAmount")]
		public double DiscountAmount { get; set; }

		[JsonProperty(PropertyName = "shippingAmount")]
		public double ShippingAmount { get; set; }

		[JsonProperty(PropertyName = "dutyAmount")]
		public double DutyAmount { get; set; }

		[JsonProperty(PropertyName = "shipFromZipCode")]
		public string ShipFromZipCode { get; set; }

		/// <summary>
		/// OrderDate is the one property Validate never looks at, so any DateTime, including the
		/// default value, passes.
		/// </summary>
		[JsonProperty(PropertyName = "orderDate")]
		public DateTime OrderDate { get; set; }

		/// <summary>
		/// Only code inside the class can assign it, which in the shown code means the constructor.
		/// A null value passes both range checks in Validate, because comparing a null double? with
		/// a number yields false.
		/// </summary>
		[JsonProperty(PropertyName = "vatAmount")]
		public double? VatAmount { get; private set; }

		/// <summary>
		/// Same access rule as VatAmount; its allowed range is 0 to 99.99, a far lower ceiling than
		/// the money fields.
		/// </summary>
		[JsonProperty(PropertyName = "vatRate")]
		public double? VatRate { get; private set; }

		[JsonProperty(PropertyName = "requesterName")]
		public string RequesterName { get; set; }

		[JsonProperty(PropertyName = "requesterCity")]
		public string RequesterCity { get; set; }

		[JsonProperty(PropertyName = "requesterStateCode")]
		public string RequesterStateCode { get; set; }

		[JsonProperty(PropertyName = "requesterPostalCode")]
		public string RequesterPostalCode { get; set; }

		[JsonProperty(PropertyName = "requesterCountryCode")]
		public string RequesterCountryCode { get; set; }

		[JsonProperty(PropertyName = "shipToZipCode")]
		public string ShipToZipCode { get; set; }

		[JsonProperty(PropertyName = "shipToCountryCode")]
		public string ShipToCountryCode { get; set; }

		[JsonProperty(PropertyName = "customerCode")]
		public string CustomerCode { get; set; }

		[JsonProperty(PropertyName = "customerBillingName")]
		public string CustomerBillingName { get; set; }
		/// <summary>
		/// All null checks run before any length or range check, so a missing required string
		/// throws ahead of an over-long one elsewhere. Example: CommodityCode "ABCDE" with every
		/// other field valid throws MaxLength for CommodityCode with limit 4.
		/// </summary>
		public virtual void Validate()
		{
			if (CommodityCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "CommodityCode");
			}
			if (ShipFromZipCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "ShipFromZipCode");
			}
			if (RequesterName == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "RequesterName");
			}
			if (RequesterCity == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "RequesterCity");
			}
			if (RequesterStateCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "RequesterStateCode");
			}
			if (RequesterPostalCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "RequesterPostalCode");
			}
			if (RequesterCountryCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "RequesterCountryCode");
			}
			if (ShipToZipCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "ShipToZipCode");
			}
			if (ShipToCountryCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "ShipToCountryCode");
			}
			if (CustomerCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "CustomerCode");
			}
			if (CustomerBillingName == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "CustomerBillingName");
			}
			// By this point CommodityCode cannot be null, since the first block threw for that
			// case; a 4-character code passes and a 5-character one throws.
			if (CommodityCode != null)
			{
				if (CommodityCode.Length > 4)
				{
					throw new ValidationException(ValidationRules.MaxLength, "CommodityCode", 4);
				}
				if (CommodityCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "CommodityCode", 0);
				}
			}
			// Money bounds are inclusive. 99999999.99 passes, 100000000 throws InclusiveMaximum,
			// and any negative value throws InclusiveMinimum with 0. ShippingAmount and DutyAmount
			// repeat the same pair of limits.
			if (DiscountAmount > 99999999.99)
			{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "DiscountAmount", 99999999.99);
			}
			if (DiscountAmount < 0)
			{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "DiscountAmount", 0);
			}
			if (ShippingAmount > 99999999.99)
			{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "ShippingAmount", 99999999.99);
			}
			if (ShippingAmount < 0)
			{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "ShippingAmount", 0);
			}
			if (DutyAmount > 99999999.99)
			{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "DutyAmount", 99999999.99);
			}
			if (DutyAmount < 0)
			{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "DutyAmount", 0);
			}
			if (ShipFromZipCode != null)
			{
				if (ShipFromZipCode.Length > 10)
				{
					throw new ValidationException(ValidationRules.MaxLength, "ShipFromZipCode", 10);
				}
				if (ShipFromZipCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "ShipFromZipCode", 0);
				}
			}
			// VatAmount is a nullable double, so a null value makes both comparisons false and
			// nothing is thrown. A value of 12.5 passes and -1 throws InclusiveMinimum.
			if (VatAmount > 99999999.99)
			{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "VatAmount", 99999999.99);
			}
			if (VatAmount < 0)
			{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "VatAmount", 0);
			}
			if (VatRate > 99.99)
			{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "VatRate", 99.99);
			}
			if (VatRate < 0)
			{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "VatRate", 0);
			}
			// String limits differ by field from here on: 38 characters for RequesterName, 20 for
			// the city, 2 for the state code and 15 for the postal code. Each country code allows
			// 3, each zip code 10, CustomerCode 25 and the billing name 100.
			if (RequesterName != null)
			{
				if (RequesterName.Length > 38)
				{
					throw new ValidationException(ValidationRules.MaxLength, "RequesterName", 38);
				}
				if (RequesterName.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "RequesterName", 0);
				}
			}
			if (RequesterCity != null)
			{
				if (RequesterCity.Length > 20)
				{
					throw new ValidationException(ValidationRules.MaxLength, "RequesterCity", 20);
				}
				if (RequesterCity.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "RequesterCity", 0);
				}
			}
			if (RequesterStateCode != null)
			{
				if (RequesterStateCode.Length > 2)
				{
					throw new ValidationException(ValidationRules.MaxLength, "RequesterStateCode", 2);
				}
				if (RequesterStateCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "RequesterStateCode", 0);
				}
			}
			if (RequesterPostalCode != null)
			{
				if (RequesterPostalCode.Length > 15)
				{
					throw new ValidationException(ValidationRules.MaxLength, "RequesterPostalCode", 15);
				}
				if (RequesterPostalCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "RequesterPostalCode", 0);
				}
			}
			if (RequesterCountryCode != null)
			{
				if (RequesterCountryCode.Length > 3)
				{
					throw new ValidationException(ValidationRules.MaxLength, "RequesterCountryCode", 3);
				}
				if (RequesterCountryCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "RequesterCountryCode", 0);
				}
			}
			if (ShipToZipCode != null)
			{
				if (ShipToZipCode.Length > 10)
				{
					throw new ValidationException(ValidationRules.MaxLength, "ShipToZipCode", 10);
				}
				if (ShipToZipCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "ShipToZipCode", 0);
				}
			}
			if (ShipToCountryCode != null)
			{
				if (ShipToCountryCode.Length > 3)
				{
					throw new ValidationException(ValidationRules.MaxLength, "ShipToCountryCode", 3);
				}
				if (ShipToCountryCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "ShipToCountryCode", 0);
				}
			}
			if (CustomerCode != null)
			{
				if (CustomerCode.Length > 25)
				{
					throw new ValidationException(ValidationRules.MaxLength, "CustomerCode", 25);
				}
				if (CustomerCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "CustomerCode", 0);
				}
			}
			if (CustomerBillingName != null)
			{
				if (CustomerBillingName.Length > 100)
				{
					throw new ValidationException(ValidationRules.MaxLength, "CustomerBillingName", 100);
				}
				if (CustomerBillingName.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "CustomerBillingName", 0);
				}
			}
		}
	}
}
