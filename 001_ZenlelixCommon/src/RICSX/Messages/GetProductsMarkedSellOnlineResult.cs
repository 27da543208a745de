/*
 * Declares the data shape of a response that returns tenant product records, each of which may
 * link to a nested manufacturer product record. The outer class adds only the OnlineProducts list
 * to the members it inherits from BrabenixXResponse. TenantProductView holds one tenant's product
 * fields plus its online-sale settings, and its ManufacturerProduct property points at a
 * ProductView with a closely matching field set. These types have no behaviour beyond constructors
 * that seed some collections, so any collection a constructor leaves out stays null until a
 * producer assigns it.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	/// <summary>
	/// Response listing each tenant product flagged for online sale. It derives from BrabenixXResponse,
	/// so it carries that type's shared response members.
	/// </summary>
	public class GetProductsMarkedSellOnlineResult : BrabenixXResponse
	{
		/// <summary>
		/// The outer class has no constructor, so this list is null until assigned, and a foreach
		/// over it unassigned throws NullReferenceException.
		/// </summary>
		public List<TenantProductView> OnlineProducts { get; set; }

		public class TenantProductView
		{
			/// <summary>
			/// Seeds AdditionalData, Materials, Sports and Colors with empty collections and sets
			/// the offset cost to zero. A fresh instance therefore reports those as empty or 0
			/// rather than null, while Images and OnlineInventoryLocations still start null.
			/// </summary>
			public TenantProductView()
			{
				AdditionalData = new Dictionary<string, object>();
				// The property is nullable, yet it is set to 0.0m here, so a freshly built view
				// answers HasValue with true and reads 0 until overwritten.
				AmazonOffsetCost = 0.0m;
				Materials = new List<string>();
				Sports = new List<string>();
				Colors = new List<string>();
			}

			public string TenantId { get; set; }
			public string Upc { get; set; }
			public string Sku { get; set; }
			public string Asin { get; set; }
			public string Ean { get; set; }
			public string Style { get; set; }
			public string Name { get; set; }
			public string ShortDescription { get; set; }
			public string LongDescription { get; set; }
			public string Gender { get; set; }
			/// <summary>
			/// Nullable numeric fields such as this one use null for a value that was not given,
			/// which keeps it distinct from a real 0.
			/// </summary>
			public decimal? UnitWeightInLbs { get; set; }
			public List<string> Materials { get; set; }
			public List<string> Images { get; set; }
			public string HtsCode { get; set; }
			public string HtsDescription { get; set; }
			public string ColorDescription { get; set; }
			public string ProductType { get; set; }
			public int? NrfColorCode { get; set; }
			public string NrfColorDescription { get; set; }
			public string NrfColorGroup { get; set; }
			public decimal? WholesalePrice { get; set; }
			public decimal? RetailPrice { get; set; }
			public decimal? ListPrice { get; set; }
			public string Size { get; set; }
			public string SizeDescription { get; set; }
			public string Width { get; set; }
			public string NrfSizeCode { get; set; }
			public List<string> Sports { get; set; }
			public string Category { get; set; }
			public string Subcategory { get; set; }
			public string ProductFamily { get; set; }
			public string Brand { get; set; }
			public string SubBrand { get; set; }
			public string Manufacturer { get; set; }
			public string Season { get; set; }
			public int? SeasonYear { get; set; }
			public string SeasonDescription { get; set; }
			public string CountryOfSale { get; set; }
			public string CountryOfOrigin { get; set; }
			public int? AgeRangeStart { get; set; }
			public int? AgeRangeEnd { get; set; }
			public DateTime? DateLastModified { get; set; }
			/// <summary>
			/// Free-form bag keyed by string with object values, so readers must cast each value
			/// themselves.
			/// </summary>
			public Dictionary<string, object> AdditionalData { get; set; }
			public DateTime? DateAvailableToOrderStart { get; set; }
			public DateTime? DateAvailableToOrderEnd { get; set; }
			public DateTime? DateAvailableToSellStart { get; set; }
			public DateTime? DateAvailableToSellEnd { get; set; }
			public DateTime? DateAvailableToShipStart { get; set; }
			public DateTime? DateAvailableToShipEnd { get; set; }
			public DateTime? DeletedOn { get; set; }
			public DateTime? DisabledOn { get; set; }
			public bool? IsLimitedEdition { get; set; }
			public bool? IsMachineWashable { get; set; }
			public bool? IsWinterized { get; set; }
			/// <summary>
			/// Unlike the nullable flags above, this is a plain bool, so an instance that never
			/// sets it reads false.
			/// </summary>
			public bool SellOnline { get; set; }
			public int? OnlineInventoryThreshold { get; set; }
			/// <summary>
			/// Typed as IEnumerable rather than List and not seeded by the constructor, so it may
			/// hold any sequence or be null.
			/// </summary>
			public IEnumerable<string> OnlineInventoryLocations { get; set; }
			public decimal? AmazonOffsetCost { get; set; }
			public List<string> Colors { get; set; }
			/// <summary>
			/// Left null by the constructor, so a tenant product built without it carries no linked
			/// manufacturer data.
			/// </summary>
			public ProductView ManufacturerProduct { get; set; }
		}


		/// <summary>
		/// Shares most fields with TenantProductView but adds ForwardTo, ForwardedFrom and
		/// ImagePaths. It lacks the category, subcategory, deletion, online-sale and offset fields,
		/// and only AdditionalData is seeded, so its lists start null.
		/// </summary>
		public class ProductView
		{
			public ProductView()
			{
				AdditionalData = new Dictionary<string, object>();
			}

			public string TenantId { get; set; }
			public string Upc { get; set; }
			public string ForwardTo { get; set; }
			public string ForwardedFrom { get; set; }
			public string Sku { get; set; }
			public string Asin { get; set; }
			public string Ean { get; set; }
			public string Style { get; set; }
			public string Name { get; set; }
			public string ShortDescription { get; set; }
			public string LongDescription { get; set; }
			public string Gender { get; set; }
			public decimal? UnitWeightInLbs { get; set; }
			public List<string> Materials { get; set; }
			/// <summary>
			/// ImagePaths is a separate list beside Images, and both start null.
			/// </summary>
			public List<string> ImagePaths { get; set; }
			public List<string> Images { get; set; }
			public string HtsCode { get; set; }
			public string HtsDescription { get; set; }
			public string ColorDescription { get; set; }
			public List<string> Colors { get; set; }
			public string ProductType { get; set; }
			public int? NrfColorCode { get; set; }
			public string NrfColorDescription { get; set; }
			public string NrfColorGroup { get; set; }
			public decimal? WholesalePrice { get; set; }
			public decimal? RetailPrice { get; set; }
			public decimal? ListPrice { get; set; }
			public string Size { get; set; }
			public string SizeDescription { get; set; }
			public string Width { get; set; }
			public string NrfSizeCode { get; set; }
			public List<string> Sports { get; set; }
			public string ProductFamily { get; set; }
			public string Brand { get; set; }
			public string SubBrand { get; set; }
			public string Manufacturer { get; set; }
			public string Season { get; set; }
			public int? SeasonYear { get; set; }
			public string SeasonDescription { get; set; }
			public string CountryOfSale { get; set; }
			public string CountryOfOrigin { get; set; }
			public int? AgeRangeStart { get; set; }
			public int? AgeRangeEnd { get; set; }
			public DateTime? DateLastModified { get; set; }
			public Dictionary<string, object> AdditionalData { get; set; }
			public DateTime? DateAvailableToOrderStart { get; set; }
			public DateTime? DateAvailableToOrderEnd { get; set; }
			public DateTime? DateAvailableToSellStart { get; set; }
			public DateTime? DateAvailableToSellEnd { get; set; }
			public DateTime? DateAvailableToShipStart { get; set; }
			public DateTime? DateAvailableToShipEnd { get; set; }
			public DateTime? DisabledOn { get; set; }
			public bool? IsLimitedEdition { get; set; }
			public bool? IsMachineWashable { get; set; }
			public bool? IsWinterized { get; set; }
		}
	}
}
