/*
 * Response returning listings as product-level ListingData, each with ListingVariant entries, plus
 * NotFoundListing records. Compared with the request types, ListingVariant here adds Gtins,
 * InventoryItemId and its own AdditionalData and drops CostPrice and MarkdownPrice. Both
 * ListingData and ListingVariant seed AdditionalData in their constructors, and every other
 * sequence starts null.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class PushECommerceListingDataResult : BrabenixXResponse
	{
		/// <summary>
		/// Neither list is seeded by the outer class, so an unassigned one reads null rather than
		/// empty.
		/// </summary>
		public IEnumerable<ListingData> ProductListings { get; set; }
		public IEnumerable<NotFoundListing> NotFoundProductListings { get; set; }

		public class ListingData
		{
			/// <summary>
			/// Seeds only AdditionalData, so VariantLabels and Variants remain null until set.
			/// </summary>
			public ListingData()
			{
				AdditionalData = new Dictionary<string, object>();
			}
			public string AdapterIdentifier { get; set; }
			public string Style { get; set; }
			public string Name { get; set; }
			public IEnumerable<string> VariantLabels { get; set; }
			public IEnumerable<ListingVariant> Variants { get; set; }
			public string InventoryTrackingLevel { get; set; }
			public Dictionary<string, object> AdditionalData { get; set; }
		}
		public class ListingVariant
		{
			/// <summary>
			/// Seeds AdditionalData so that each variant starts with an empty bag rather than null.
			/// </summary>
			public ListingVariant()
			{
				AdditionalData = new Dictionary<string, object>();
			}
			public string AdapterIdentifier { get; set; }
			public IEnumerable<string> VariantValues { get; set; }
			public string Sku { get; set; }
			/// <summary>
			/// Gtins is a sequence held alongside the single Ean, Gtin14 and Upc strings, and this
			/// type does not keep them consistent.
			/// </summary>
			public IEnumerable<string> Gtins { get; set; }
			public string Ean { get; set; }
			public string Gtin14 { get; set; }
			public string Upc { get; set; }
			public string ShortDescription { get; set; }
			public string LongDescription { get; set; }
			public string Gender { get; set; }
			/// <summary>
			/// Weight and dimension fields mirror the request variant, each measurement paired with
			/// its own unit string.
			/// </summary>
			public float? ItemWeight { get; set; }
			public string ItemWeightUnit { get; set; }
			public float? ItemDimensionHeight { get; set; }
			public float? ItemDimensionWidth { get; set; }
			public float? ItemDimensionLength { get; set; }
			public string ItemDimensionUnit { get; set; }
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
			public int? NrfColorCode { get; set; }
			public string NrfColorDescription { get; set; }
			public string NrfColorGroup { get; set; }
			public decimal? WholesalePrice { get; set; }
			public decimal? RetailPrice { get; set; }
			/// <summary>
			/// Only MinimumAdvertisedPrice carries over from the request's extra price fields;
			/// CostPrice and MarkdownPrice have no counterpart here.
			/// </summary>
			public decimal? MinimumAdvertisedPrice { get; set; }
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
			/// <summary>
			/// Present only in this response variant, not in the request's ListingVariant.
			/// </summary>
			public string InventoryItemId { get; set; }
			public Dictionary<string, object> AdditionalData { get; set; }
		}
		/// <summary>
		/// ProductFound is a plain bool, so an unset record reads false. The variant identifier
		/// list is separate from that flag and starts null.
		/// </summary>
		public class NotFoundListing
		{
			public string AdapterIdentifier { get; set; }
			public bool ProductFound { get; set; }
			public IEnumerable<string> NotFoundVariantAdapterIdentifiers { get; set; }
		}
	}
}
