/*
 * Adds an optional Level3LineItemData block to the same amount, description and identifier
 * properties that LineItem has. It declares them itself rather than inheriting them, so a rule
 * changed in one class is not picked up by the other. Validate runs in a fixed order: the
 * description null check, the nested Level 3 data, each non-null identifier, then the amount
 * bounds and the 35-character description limit.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelroRia.Models
{
	public class LineItemWithLevel3
	{
		public LineItemWithLevel3()
		{
		}

		/// <summary>
		/// The Level 3 block and the identifiers default to null, which Validate accepts. Amount
		/// and description are stored as given and checked only when Validate runs.
		/// </summary>
		public LineItemWithLevel3(double amount, string description, Level3LineItemData level3LineItemData = default(Level3LineItemData), IList<Identifier> identifiers = default(IList<Identifier>))
		{
			Level3LineItemData = level3LineItemData;
			Identifiers = identifiers;
			Amount = amount;
			Description = description;
		}

		[JsonProperty(PropertyName = "level3LineItemData")]
		public Level3LineItemData Level3LineItemData { get; set; }

		[JsonProperty(PropertyName = "identifiers")]
		public IList<Identifier> Identifiers { get; set; }

		[JsonProperty(PropertyName = "amount")]
		public double Amount { get; set; }

		[JsonProperty(PropertyName = "description")]
		public string Description { get; set; }

		public virtual void Validate()
		{
			if (Description == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "Description");
			}
			// The nested block is validated before the amount. A line whose Level 3 data has a
			// Quantity of 0 therefore throws for Quantity even if Amount is also below 0.01.
			if (Level3LineItemData != null)
			{
				Level3LineItemData.Validate();
			}
			if (Identifiers != null)
			{
				foreach (Identifier element in Identifiers)
				{
					if (element != null)
					{
						element.Validate();
					}
				}
			}
			if (Amount > 99999999.99)
			{
				throw new ValidationException(ValidationRules.InclusiveMaximum, "Amount", 99999999.99);
			}
			if (Amount < 0.01)
			{
				throw new ValidationException(ValidationRules.InclusiveMinimum, "Amount", 0.01);
			}
			if (Description != null)
			{
				if (Description.Length > 35)
				{
					throw new ValidationException(ValidationRules.MaxLength, "Description", 35);
				}
				if (Description.Length < 0)
				{
					throw new ValidationException(ValidationRules.MinLength, "Description", 0);
				}
			}
		}
	}
}
