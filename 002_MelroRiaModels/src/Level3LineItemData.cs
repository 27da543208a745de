/*
 * Describes one order line at Level 3 detail (unit price, quantity, discount, VAT and three short
 * codes) as a model mapped to JSON that callers fill through either constructor and then check
 * with Validate. Validate throws a Microsoft.Rest ValidationException at the first broken rule. It
 * checks the null codes first, then the price, quantity and discount bounds, then the code
 * lengths, then the VAT and discount-rate bounds. LineItemWithLevel3 calls it when its nested
 * block is set.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace MelroRia.Models
{
	public class Level3LineItemData
	{
		public Level3LineItemData()
		{
		}

		/// <summary>
		/// Stores arguments as given without checking; vatAmount and vatRate default to null, which
		/// Validate lets through.
		/// </summary>
		public Level3LineItemData(double amountEach, double quantity, double discountAmount, string commodityCode, string unitOfMeasureCode, string descriptionCode, double discountRate, double? vatAmount = default(double?), double? vatRate = default(double?))
		{
			AmountEach = amountEach;
			Quantity = quantity;
			DiscountAmount = discountAmount;
			CommodityCode = commodityCode;
			UnitOfMeasureCode = unitOfMeasureCode;
			DescriptionCode = descriptionCode;
			VatAmount = vatAmount;
			VatRate = vatRate;
			DiscountRate = discountRate;
		}

		[JsonProperty(PropertyName = "amountEach")]
		public double AmountEach { get; set; }

		[JsonProperty(PropertyName = "quantity")]
		public double Quantity { get; set; }

		[JsonProperty(PropertyName = "discountAmount")]
		public double DiscountAmount { get; set; }

		[JsonProperty(PropertyName = "commodityCode")]
		public string CommodityCode { get; set; }

		[JsonProperty(PropertyName = "unitOfMeasureCode")]
		public string UnitOfMeasureCode { get; set; }

		[JsonProperty(PropertyName = "descriptionCode")]
		public string DescriptionCode { get; set; }

		/// <summary>
		/// Only code inside the class can set it, so outside code supplies it through the
		/// constructor. A null value passes both range checks in Validate.
		/// </summary>
		[JsonProperty(PropertyName = "vatAmount")]
		public double? VatAmount { get; private set; }

		[JsonProperty(PropertyName = "vatRate")]
		public double? VatRate { get; private set; }

		[JsonProperty(PropertyName = "discountRate")]
		public double DiscountRate { get; set; }
		/// <summary>
		/// Unlike the discount fields, AmountEach and Quantity have positive floors, so a zero
		/// price or a zero quantity is rejected.
		/// </summary>
		public virtual void Validate()
		{
			if (CommodityCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "CommodityCode");
			}
			if (UnitOfMeasureCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "UnitOfMeasureCode");
			}
			if (DescriptionCode == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "DescriptionCode");
			}
			if (AmountEach > 99999999.99)
			{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "AmountEach", 99999999.99);
			}
			// Example: AmountEach 0.005 is below 0.01 and throws InclusiveMinimum; 0.01 itself
			// passes.
			if (AmountEach < 0.01)
			{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "AmountEach", 0.01);
			}
			if (Quantity > 9999999.9999)
			{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "Quantity", 9999999.9999);
			}
			// Bounds run from 0.0001 to 9999999.9999 inclusive. 0.0001 passes, 0 throws
			// InclusiveMinimum and 10000000 throws InclusiveMaximum.
			if (Quantity < 0.0001)
			{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "Quantity", 0.0001);
			}
			if (DiscountAmount > 99999999.99)
			{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "DiscountAmount", 99999999.99);
			}
			if (DiscountAmount < 0)
			{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "DiscountAmount", 0);
			}
			if (CommodityCode != null)
			{
				// All three codes share a 12-character ceiling, wider than the 4 characters
				// Level3Data allows for its own CommodityCode.
				if (CommodityCode.Length > 12)
				{
					throw new ValidationException(ValidationRules.MaxLength, "CommodityCode", 12);
				}
				if (CommodityCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "CommodityCode", 0);
				}
			}
			if (UnitOfMeasureCode != null)
			{
				if (UnitOfMeasureCode.Length > 12)
				{
					throw new ValidationException(ValidationRules.MaxLength, "UnitOfMeasureCode", 12);
				}
				if (UnitOfMeasureCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "UnitOfMeasureCode", 0);
				}
			}
			if (DescriptionCode != null)
			{
				if (DescriptionCode.Length > 12)
				{
					throw new ValidationException(ValidationRules.MaxLength, "DescriptionCode", 12);
				}
				if (DescriptionCode.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "DescriptionCode", 0);
				}
			}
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
			// DiscountRate uses the same 0 to 99.99 window as VatRate, but as a plain double it is
			// always checked; a rate of 100 throws.
			if (DiscountRate > 99.99)
			{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "DiscountRate", 99.99);
			}
			if (DiscountRate < 0)
			{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "DiscountRate", 0);
			}
		}
	}
}
