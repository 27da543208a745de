/*
 * Request to set products per tenant. Each TenantProductEntity bundles a tenant id, product codes,
 * descriptions, pricing, sizing, season, availability dates and flags. It is flatter than
 * SetProductsParameters.ProductEntity: it has one weight fixed in pounds, a single Size and Width,
 * a Category/Subcategory pair, a ListPrice and a SellOnline switch, and no dimension fields.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetTenantProductsParameters
    {
        public IEnumerable<TenantProductEntity> Products { get; set; }

        ///<summary>like a product entity but we should not have the ties to database entities</summary>
        public class TenantProductEntity
        {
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
            /// A single weight whose unit is fixed to pounds by its name, unlike the
            /// value-plus-unit pairs on the other product shapes.
            /// </summary>
            public decimal? UnitWeightInLbs { get; set; }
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
            /// <summary>
            /// Size and Width stand in place of the Size1/Size2 pairs used by the other product
            /// shapes.
            /// </summary>
            public string Size { get; set; }
            public string SizeDescription { get; set; }
            public string Width { get; set; }
            public string NrfSizeCode { get; set; }
            /// <summary>
            /// Category and Subcategory are single strings instead of a ProductCategories list.
            /// </summary>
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
            /// <summary>
            /// Age bounds are whole numbers here, so fractional ages cannot be expressed.
            /// </summary>
            public int? AgeRangeStart { get; set; }
            public int? AgeRangeEnd { get; set; }
            /// <summary>
            /// These three lists start empty rather than null, so code can enumerate or add to them
            /// without a null check unless something assigns null.
            /// </summary>
            public List<string> Materials { get; set; } = new List<string>();
            public List<string> Colors { get; set; } = new List<string>();
            public List<string> Sports { get; set; } = new List<string>();
            public DateTime? DateLastModified { get; set; }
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
            /// Non-nullable, so an omitted value means false rather than unknown, unlike the
            /// nullable Is* flags above.
            /// </summary>
            public bool SellOnline { get; set; }
            /// <summary>
            /// Starts as an empty dictionary for values that have no dedicated property.
            /// </summary>
            public Dictionary<string, object> AdditionalData { get; set; } = new Dictionary<string, object>();
        }
    }
}
