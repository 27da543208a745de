// ReSharper disable once CheckNamespace

namespace Zenlelix.Common.RICSX.Messages.GetProductCatalogSeasons
{
    /// <summary>
    /// Request for the product catalog seasons of one tenant.
    /// </summary>
    public class GetProductCatalogSeasonsParameters
    {
        public string TenantId { get; set; }
    }
}
