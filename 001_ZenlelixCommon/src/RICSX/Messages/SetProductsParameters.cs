/*
 * Product upsert request: a sequence of product records in a shape not tied to any stored entity.
 * The nested ProductEntity closely mirrors Messages.ProductEntity but differs in detail. Its
 * measurements and age bounds are decimal?. Images, Colors and ProductCategories are IEnumerable,
 * and only Gtins exists as a code list. It has no AdditionalData and no computed color label. It
 * adds ForwardTo, ForwardedFrom and ProductId.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetProductsParameters
    {
        /// <summary>
        /// Inside this class the name ProductEntity resolves to the nested type, not
        /// Zenlelix.Common.RICSX.Messages.ProductEntity, because C# looks up nested members before
        /// the enclosing namespace. Code elsewhere must write SetProductsParameters.ProductEntity
        /// to reach it.
        /// </summary>
        public IEnumerable<ProductEntity> Products { get; set; }

        /// <summary>
        /// like a product entity but we should not have the ties to database entities
        /// </summary>
        public class ProductEntity
        {
            /// <summary>
            /// Unlike Messages.ProductEntity there are no Upcs, Eans or Gtin14s lists; only the
            /// single Upc, Ean and Gtin14 values and this Gtins list carry codes.
            /// </summary>
            public List<string> Gtins { get; set; }
            public string Upc { get; set; }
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
            /// Weights and dimensions are decimal? here, so copying from the float? fields of
            /// Messages.ProductEntity needs an explicit cast. Each value's unit lives in the
            /// matching Unit string, not in the number.
            /// </summary>
            public decimal? ItemWeight { get; set; }
            public string ItemWeightUnit { get; set; }
            public decimal? ItemDimensionHeight { get; set; }
            public decimal? ItemDimensionWidth { get; set; }
            public decimal? ItemDimensionLength { get; set; }
            public string ItemDimensionUnit { get; set; }
            public decimal? PackagedWeight { get; set; }
            public string PackagedWeightUnit { get; set; }
            public decimal? PackagedDimensionHeight { get; set; }
            public decimal? PackagedDimensionWidth { get; set; }
            public decimal? PackagedDimensionLength { get; set; }
            public string PackagedDimensionUnit { get; set; }
            public List<string> Materials { get; set; }
            /// <summary>
            /// Images, Colors and ProductCategories are IEnumerable rather than List, so callers
            /// cannot rely on Count or indexing without materializing them.
            /// </summary>
            public IEnumerable<string> Images { get; set; }
            public string HtsCode { get; set; }
            public string HtsDescription { get; set; }
            public string ColorDescription { get; set; }
            public List<string> Assortments { get; set; }
            public IEnumerable<string> Colors { get; set; }
            public string ProductType { get; set; }
            public IEnumerable<string> ProductCategories { get; set; }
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
            public decimal? AgeRangeStart { get; set; }
            public decimal? AgeRangeEnd { get; set; }
            public DateTime? DateAvailableToOrderStart { get; set; }
            public DateTime? DateAvailableToOrderEnd { get; set; }
            public DateTime? DateAvailableToSellStart { get; set; }
            public DateTime? DateAvailableToSellEnd { get; set; }
            public DateTime? DateAvailableToShipStart { get; set; }
            public DateTime? DateAvailableToShipEnd { get; set; }
            public DateTime? MinimumAdvertisedPriceEndDate { get; set; }
            public bool? IsLimitedEdition { get; set; }
            public bool? IsMachineWashable { get; set; }
            public bool? IsWinterized { get; set; }
            public string TenantId { get; set; }
            /// <summary>
            /// ForwardTo, ForwardedFrom and ProductId have no counterpart in
            /// Messages.ProductEntity, so a field-for-field copy to that type has nowhere to put
            /// them.
            /// </summary>
            public string ForwardTo { get; set; }
            public string ForwardedFrom { get; set; }
            public string ProductId { get; set; }
            public DateTime? DateLastModified { get; set; }
            public DateTime? DisabledOn { get; set; }
            public DateTime? DeletedOn { get; set; }
        }
    }
}
