/*
 * Identifies application kinds by fixed integer values, with Other as zero. The explicit numbers
 * keep each value stable even if members are reordered.
 */
namespace Zenlelix.Common.RICSX
{
    public enum BrabenixXApplications
    {
        Other = 0,
        GlobalProductScrubber = 1,
        InventoryPricePush = 2,
        SaleReception = 3,
        ShopifyImporter = 4,
        ECommerceProductExporter = 5,
        PermissionSync = 6,
        ECommerceReSync = 7
    }
}
