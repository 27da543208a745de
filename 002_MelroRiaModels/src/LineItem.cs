/*
 * Represents a simple line as an amount, a description and an optional list of Identifier entries,
 * mapped to JSON by attribute. Validate requires a description of at most 35 characters and an
 * amount from 0.01 to 99999999.99. It also passes each non-null identifier to that identifier's
 * own Validate.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelroRia.Models
{
	public class LineItem
	{
		public LineItem()
		{
		}

		public LineItem(double amount, string description, IList<Identifier> identifiers = default(IList<Identifier>))
		{
			Identifiers = identifiers;
			Amount = amount;
			Description = description;
		}

		[JsonProperty(PropertyName = "identifiers")]
		public IList<Identifier> Identifiers { get; set; }

		[JsonProperty(PropertyName = "amount")]
		public double Amount { get; set; }

		[JsonProperty(PropertyName = "description")]
		public string Description { get; set; }

		/// <summary>
		/// Identifiers are checked before Amount, so a bad identifier throws even when the amount
		/// is also out of range. Null entries in the list are skipped, and an empty or null list
		/// passes.
		/// </summary>
		public virtual void Validate()
		{
			if (Description == null)
			{
				throw new ValidationException(ValidationRules.CannotBeNull, "Description");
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
