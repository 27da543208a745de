/*
 * Models an e-commerce listing response. It holds product listings, an optional inventory map
 * keyed by string, and a page cursor. Each ListingData holds data shared by its variants: URL,
 * adapter identifier, style, name, variant labels and tracking level. Each ListingVariant holds
 * the per-item codes, measurements, prices, sizes, season and descriptive attributes. Both types
 * start with an empty AdditionalData dictionary, so entries can be added without first creating
 * it.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetECommerceListingDataResult : BrabenixXResponse
	{
		public IEnumerable<ListingData> ProductListings { get; set; }
		/// <summary>
		/// Each key maps to a sequence of per-location Inventory records.
		/// </summary>
		public Dictionary<string,IEnumerable<Inventory>> InventoryData { get; set; }
		public string PageCursor { get; set; }

		public class ListingData
		{
			/// <summary>
			/// Starts as an empty dictionary, but the public setter can still replace it with
			/// another dictionary or with null.
			/// </summary>
			public Dictionary<string, object> AdditionalData { get; set; } = new Dictionary<string, object>();
			public string ListingUrl { get; set; }
			public string AdapterIdentifier { get; set; }
			public string Style { get; set; }
			public string Name { get; set; }
			/// <summary>
			/// The listing's variant labels sit beside the VariantValues list that each
			/// ListingVariant carries.
			/// </summary>
			public IEnumerable<string> VariantLabels { get; set; }
			public IEnumerable<ListingVariant> Variants { get; set; }
			public string InventoryTrackingLevel { get; set; }
		}

		public class ListingVariant
		{
			public string ListingUrl { get; set; }
			public string AdapterIdentifier { get; set; }
			public IEnumerable<string> VariantValues { get; set; }
			/// <summary>
			/// Gtins is a list, while Upc, Ean and Gtin14 below each hold a single code.
			/// </summary>
			public IEnumerable<string> Gtins { get; set; }
			public string Sku { get; set; }
			public string Upc { get; set; }
			public string ShortDescription { get; set; }
			public string LongDescription { get; set; }
			public string Gender { get; set; }
			/// <summary>
			/// Each measurement is a nullable float, and its unit is a free string in the matching
			/// Unit property. A number means something only together with that unit, and nothing in
			/// this class converts or checks units.
			/// </summary>
			public float? ItemWeight { get; set; }
			public string ItemWeightUnit { get; set; }
			public float? ItemDimensionHeight { get; set; }
			public float? ItemDimensionWidth { get; set; }
			public float? ItemDimensionLength { get; set; }
			public string ItemDimensionUnit { get; set; }
			/// <summary>
			/// Packaged weight and dimensions are kept apart from the item's own, each with its own
			/// unit string.
			/// </summary>
			public float? PackagedWeight { get; set; }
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
			/// <summary>
			/// The NRF colour code is a nullable int, while NrfSizeCode further down is a string.
			/// </summary>
			public int? NrfColorCode { get; set; }
			public string NrfColorDescription { get; set; }
			public string NrfColorGroup { get; set; }
			/// <summary>
			/// Prices are nullable decimals, so an absent price stays null instead of reading as 0,
			/// and decimal keeps amounts exact where float would round.
			/// </summary>
			public decimal? WholesalePrice { get; set; }
			public decimal? RetailPrice { get; set; }
			public decimal? MinimumAdvertisedPrice { get; set; }
			/// <summary>
			/// Size1 and Size2 each come with a type string that says what the size value refers
			/// to.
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
			/// <summary>
			/// SeasonYear is a nullable int here, but GetProductsBySeasonParameters takes
			/// SeasonYear as a string.
			/// </summary>
			public int? SeasonYear { get; set; }
			public string SeasonDescription { get; set; }
			public string CountryOfSale { get; set; }
			public string CountryOfOrigin { get; set; }
			public int? AgeRangeStart { get; set; }
			public int? AgeRangeEnd { get; set; }
			public string Ean { get; set; }
			public string Gtin14 { get; set; }
			/// <summary>
			/// These flags are nullable bools, so "unknown" (null) is kept apart from false.
			/// </summary>
			public bool? IsLimitedEdition { get; set; }
			public bool? IsMachineWashable { get; set; }
			/// <summary>
			/// This dictionary belongs to the variant and is separate from the listing-level
			/// AdditionalData. It starts empty in the same way.
			/// </summary>
			public Dictionary<string, object> AdditionalData { get; set; } = new Dictionary<string, object>();
		}

		/// <summary>
		/// Stock at one location: an on-hand count that reads 0 when unset, and an optional cost.
		/// </summary>
		public class Inventory
		{
			public string LocationId { get; set; }
			public int OnHand { get; set; }
			public decimal? Cost { get; set; }
		}
	}
}
