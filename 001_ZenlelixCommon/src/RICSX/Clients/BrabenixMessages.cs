/*
 * Lists the message names used to address operations by string. Each constant's value is spelled
 * exactly like its field name, so nameof on the field yields the same text. Renaming a field
 * leaves the sent string unchanged, while editing a value changes what is sent. The list is mostly
 * alphabetical but not strictly: the GetProductsBy entries and GetTenantPermissions come after
 * GetValidationConstants, MapECommerceLocations follows OverrideECommerceConfigurationIdentifiers,
 * and ResolveECommerceOrderSale precedes RemoveECommerceListing. Check the whole list before
 * adding a name to avoid duplicates.
 */
namespace Zenlelix.Common.RICSX.Clients
{
    public static class BrabenixMessages
    {
        /// <summary>
        /// Operations on listings, orders, adapters and shipping carry the generic ECommerce infix
        /// rather than a marketplace name.
        /// </summary>
        public const string AddECommerceListing = "AddECommerceListing";
        public const string ApproveECommerceOrder = "ApproveECommerceOrder";
        public const string CancelECommerceOrder = "CancelECommerceOrder";
        /// <summary>
        /// CheckExistingAmazonId is the only name tied to a single marketplace.
        /// </summary>
        public const string CheckExistingAmazonId = "CheckExistingAmazonId";
        public const string CheckProductExists = "CheckProductExists";
        public const string ConfigureECommerceAdapter = "ConfigureECommerceAdapter";
        /// <summary>
        /// ConfigureBrabenix9Adapter matches GetBrabenix9AdapterConfiguration further down by name.
        /// These are the only two Brabenix9 names.
        /// </summary>
        public const string ConfigureBrabenix9Adapter = "ConfigureBrabenix9Adapter";
        public const string CreateIdentityBrabenix = "CreateIdentityBrabenix";
        public const string CreateSale = "CreateSale";
        public const string CreateToken = "CreateToken";
        public const string CreateTenant = "CreateTenant";
        public const string DeleteShippingBoxConfigurations = "DeleteShippingBoxConfigurations";
        public const string GetECommerceAdapterFeedHistory = "GetECommerceAdapterFeedHistory";
        public const string GetECommerceErrors = "GetECommerceErrors";
        public const string GetECommerceListingConfiguration = "GetECommerceListingConfiguration";
        public const string GetECommerceListingConfigurationBySku = "GetECommerceListingConfigurationBySku";
        public const string GetECommerceListingData = "GetECommerceListingData";
        public const string GetECommerceOrders = "GetECommerceOrders";
        public const string GetECommerceConfiguredProducts = "GetECommerceConfiguredProducts";
        public const string GetECommerceOrderShippingInfo = "GetECommerceOrderShippingInfo";
        public const string GetECommerceShippingLabel = "GetECommerceShippingLabel";
        public const string GetEligibleECommerceShippingOffers = "GetEligibleECommerceShippingOffers";
        public const string GetIdentityByEmail = "GetIdentityByEmail";
        public const string GetLocation = "GetLocation";
        public const string GetProductsMarkedSellOnline = "GetProductsMarkedSellOnline";
        /// <summary>
        /// GetResult names no entity, unlike every other Get entry.
        /// </summary>
        public const string GetResult = "GetResult";
        public const string GetBrabenix9AdapterConfiguration = "GetBrabenix9AdapterConfiguration";
        public const string GetShippingBoxConfigurations = "GetShippingBoxConfigurations";
        public const string GetTaxes = "GetTaxes";
        public const string GetValidationConstants = "GetValidationConstants";
        public const string GetProductsByStyle = "GetProductsByStyle";
        public const string GetProductsBySeason = "GetProductsBySeason";
        public const string GetProductsByUpc = "GetProductsByUpc";
        public const string GetProductCatalogSeasons = "GetProductCatalogSeasons";
        public const string GetTenantPermissions = "GetTenantPermissions";
        public const string ImpersonateIdentity = "ImpersonateIdentity";
        public const string ImportECommerceAdapterProducts = "ImportECommerceAdapterProducts";
        public const string OverrideECommerceConfigurationIdentifiers = "OverrideECommerceConfigurationIdentifiers";
        public const string MapECommerceLocations = "MapECommerceLocations";
        public const string PushECommerceListingData = "PushECommerceListingData";
        public const string RefreshECommerceListings = "RefreshECommerceListings";
        public const string ResolveECommerceOrderSale = "ResolveECommerceOrderSale";
        public const string RemoveECommerceListing = "RemoveECommerceListing";
        public const string SearchProducts = "SearchProducts";
        public const string SetProducts = "SetProducts";
        public const string SetECommerceListingConfiguration = "SetECommerceListingConfiguration";
        public const string SetLocations = "SetLocations";
        public const string SetPrice = "SetPrice";
        public const string SetPurchaseOrders = "SetPurchaseOrders";
        public const string SetShippingBoxConfigurations = "SetShippingBoxConfigurations";
        public const string SetTenantToTenantPermissions = "SetTenantToTenantPermissions";
        public const string SetTenantProducts = "SetTenantProducts";
        public const string SetThirdPartyCallData = "SetThirdPartyCallData";
        /// <summary>
        /// ShipECommerceOrderBuyShipping starts with the full text of ShipECommerceOrder, so a
        /// prefix comparison on the shorter name also matches the longer one.
        /// </summary>
        public const string ShipECommerceOrder = "ShipECommerceOrder";
        public const string ShipECommerceOrderBuyShipping = "ShipECommerceOrderBuyShipping";
        public const string StartECommerceAdapter = "StartECommerceAdapter";
        public const string StopECommerceAdapter = "StopECommerceAdapter";
        public const string UpdateECommerceSyncTime = "UpdateECommerceSyncTime";
        public const string ValidateECommerceAdapterCredentials = "ValidateECommerceAdapterCredentials";
    }
}
