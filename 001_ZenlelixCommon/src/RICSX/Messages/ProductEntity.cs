/*
 * Holds one product record as plain settable properties: identifiers, descriptions, physical
 * measures with separate unit strings, pricing, sizing, season, availability windows and lifecycle
 * dates. The identifiers come both as single values and as lists of codes. Nearly every value-type
 * property is nullable, so an absent value stays distinct from zero or false. The one computed
 * member builds a sorted color label from Colors, and AdditionalData holds values that have no
 * dedicated property. Search replies return these records inside StyleGrouping.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenlelix.Common.RICSX.Messages
{
    public class ProductEntity
    {
        public string TenantId { get; set; }
        public string Upc { get; set; }
        /// <summary>
        /// Single Upc, Ean and Gtin14 values sit beside these lists, and nothing in this class
        /// keeps them in step, so a single value need not appear in its list.
        /// </summary>
        public List<string> Gtins { get; set; }
        public List<string> Upcs { get; set; }
        public List<string> Eans { get; set; }
        public List<string> Gtin14s { get; set; }
        public string Sku { get; set; }
        public string Asin { get; set; }
        public string Ean { get; set; }
        public string Gtin14 { get; set; }
        public string Style { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string ProductPageUrl { get; set; }
        public string ProductVideoUrl { get; set; }
        public string Gender { get; set; }
        /// <summary>
        /// Measurements are float? here but decimal? in SetProductsParameters.ProductEntity, so
        /// copying between the two needs an explicit cast either way and can change precision.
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
        public List<string> Materials { get; set; }
        public List<string> Images { get; set; }
        public string HtsCode { get; set; }
        public string HtsDescription { get; set; }
        public string ColorDescription { get; set; }
        public List<string> Colors { get; set; }
        /// <summary>
        /// Computed on every read from Colors and never stored. It returns null when Colors is null
        /// or empty; otherwise it sorts the colors with the default culture-aware string comparer
        /// and joins them with slashes. For example ["Red", "Blue", "Red"] gives "Blue/Red/Red"
        /// because duplicates are kept. Colors itself is not reordered, since OrderBy yields a new
        /// sequence.
        /// </summary>
        public string AlphabetizedColorString
        {
            get
            {
                if (Colors == null || Colors.Count == 0)
                    return null;

                return string.Join("/", Colors.OrderBy(c => c));
            }
        }
        public string ProductType { get; set; }
        public List<string> ProductCategories { get; set; }
        public List<string> Assortments { get; set; }
        public int? NrfColorCode { get; set; }
        public string NrfColorDescription { get; set; }
        public string NrfColorGroup { get; set; }
        public decimal? WholesalePrice { get; set; }
        public decimal? RetailPrice { get; set; }
        public decimal? MinimumAdvertisedPrice { get; set; }
        public string Size1 { get; set; }
        public string Size1Type { get; set; }
        public string Size2 { get; set; }
        public string Size2Type { get; set; }
        public string SizeDescription { get; set; }
        public string NrfSizeCode { get; set; }
        public List<string> Sports { get; set; }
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
        /// <summary>
        /// Age bounds are double? here, decimal? in SetProductsParameters.ProductEntity and int? in
        /// SetTenantProductsParameters.TenantProductEntity.
        /// </summary>
        public double? AgeRangeStart { get; set; }
        public double? AgeRangeEnd { get; set; }
        public DateTime? DateLastModified { get; set; }
        public DateTime? DateAvailableToOrderStart { get; set; }
        public DateTime? DateAvailableToOrderEnd { get; set; }
        public DateTime? DateAvailableToSellStart { get; set; }
        public DateTime? DateAvailableToSellEnd { get; set; }
        public DateTime? DateAvailableToShipStart { get; set; }
        public DateTime? DateAvailableToShipEnd { get; set; }
        public DateTime? MinimumAdvertisedPriceEndDate { get; set; }
        public DateTime? DisabledOn { get; set; }
        public DateTime? DeletedOn { get; set; }
        public bool? IsLimitedEdition { get; set; }
        public bool? IsMachineWashable { get; set; }
        public bool? IsWinterized { get; set; }
        /// <summary>
        /// Starts as an empty dictionary, so entries can be added without a null check unless
        /// something assigns null. Its values are untyped objects.
        /// </summary>
        public Dictionary<string, object> AdditionalData { get; set; } = new Dictionary<string, object>();
    }
}
