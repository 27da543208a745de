/*
 * Request that sends product listings for one Vendor and AdapterLabel, together with an AutoPush
 * flag. Each ListingData is a product-level record with a style, a name, VariantLabels and a
 * sequence of ListingVariant entries. Each ListingVariant holds its own VariantValues,
 * identifiers, measurements, prices and descriptive fields. Only ListingData seeds a collection,
 * its AdditionalData, so every other sequence in these types starts null until assigned.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class PushECommerceListingDataParameters
	{
		public string Vendor { get; set; }
		public string AdapterLabel { get; set; }
		/// <summary>
		/// Non-nullable, so a request that never sets it reads false.
		/// </summary>
		public bool AutoPush { get; set; }
		public IEnumerable<ListingData> ProductListings { get; set; }

		/// <summary>
		/// Product-level record whose constructor seeds only AdditionalData, leaving VariantLabels
		/// and Variants null until assigned.
		/// </summary>
		public class ListingData
		{
			public ListingData()
			{
				AdditionalData = new Dictionary<string, object>();
			}
			public string AdapterIdentifier { get; set; }
			public string InventoryTrackingLevel { get; set; }
			public string Style { get; set; }
			public string Name { get; set; }
			/// <summary>
			/// The labels live at listing level while each variant carries its own VariantValues,
			/// and nothing in these types checks that the two sequences line up.
			/// </summary>
			public IEnumerable<string> VariantLabels { get; set; }
			
			// Categories and Colors are defined individually under each variant. It is intentional to have no top-level fields for them.
			
			public IEnumerable<ListingVariant> Variants { get; set; }
			public Dictionary<string, object> AdditionalData { get; set; }
		}
		/// <summary>
		/// This class has no constructor, so each of its sequences (VariantValues, Materials,
		/// Images, Colors, ProductCategories and Sports) starts null. Unlike the variant type in
		/// PushECommerceListingDataResult, it has no AdditionalData.
		/// </summary>
		public class ListingVariant
		{
			public string AdapterIdentifier { get; set; }
			public IEnumerable<string> VariantValues { get; set; }
			public string Sku { get; set; }
			public string Ean { get; set; }
			public string Gtin14 { get; set; }
			public string Upc { get; set; }
			public string ShortDescription { get; set; }
			public string LongDescription { get; set; }
			public string Gender { get; set; }
			
			// Item weight and dimensions refer to the product alone. 
			// For example a shoe box may have a shoe weighing 2 lbs and a weight of 3 lbs overall.
			// In this example the ItemWeight = 2 and PackagedWeight = 3.
			public float? ItemWeight { get; set; }
			/// <summary>
			/// Every measurement has its own unit string, so the weight and each dimension group
			/// may use different units, and this type does no conversion.
			/// </summary>
			public string ItemWeightUnit { get; set; }
			/// <summary>
			/// The float? fields use null for a measurement that was not given, which keeps it
			/// distinct from 0.
			/// </summary>
			public float? ItemDimensionHeight { get; set; }
			public float? ItemDimensionWidth { get; set; }
			public float? ItemDimensionLength { get; set; }
			public string ItemDimensionUnit { get; set; }
			
			// The packaged weight and dimensions represent the product inside of its packaging.
			public float? PackagedWeight { get; set; }
			/// <summary>
			/// The packaged values carry their own unit strings, independent of the item units
			/// above.
			/// </summary>
			public string PackagedWeightUnit { get; set; }
			public float? PackagedDimensionHeight { get; set; }
			public float? PackagedDimensionWidth { get; set; }
			public float? PackagedDimensionLength { get; set; }
			public string PackagedDimensionUnit { get; set; }
			public IEnumerable<string> Materials { get; set; }
			public IEnumerable<string> Images { get; set; }
			public string HtsCode { get; set; }
			public string HtsDescription { get; set; }
			public string ColorDescription { get; set; }
			public IEnumerable<string> Colors { get; set; }
			public string ProductType { get; set; }
			public IEnumerable<string> ProductCategories { get; set; }
			public int? NrfColorCode { get; set; }
			public string NrfColorDescription { get; set; }
			public string NrfColorGroup { get; set; }
			public decimal? WholesalePrice { get; set; }
			public decimal? RetailPrice { get; set; }
			/// <summary>
			/// CostPrice and MarkdownPrice appear only in this request variant, not in
			/// PushECommerceListingDataResult.ListingVariant.
			/// </summary>
			public decimal? CostPrice { get; set; }
			public decimal? MarkdownPrice { get; set; }
			public decimal? MinimumAdvertisedPrice { get; set; }
			/// <summary>
			/// Two independent size slots, each paired with its own type string, and all four
			/// strings are optional.
			/// </summary>
			public string Size1 { get; set; }
			public string Size1Type { get; set; }
			public string Size2 { get; set; }
			public string Size2Type { get; set; }
			public string SizeDescription { get; set; }
			public string NrfSizeCode { get; set; }
			public IEnumerable<string> Sports { get; set; }
			public string ProductFamily { get; set; }
			public string Brand { get; set; }
			public string SubBrand { get; set; }
			public string Manufacturer { get; set; }
			public string NotesForBuyers { get; set; }
			public string Season { get; set; }
			public int? SeasonYear { get; set; }
			public string SeasonDescription { get; set; }
			public string CountryOfSale { get; set; }
			public string CountryOfOrigin { get; set; }
			public int? AgeRangeStart { get; set; }
			public int? AgeRangeEnd { get; set; }
			public bool? IsLimitedEdition { get; set; }
			public bool? IsMachineWashable { get; set; }
		}
	}
}
