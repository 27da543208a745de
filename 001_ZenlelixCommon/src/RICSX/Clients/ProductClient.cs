/*
 * Wraps product lookups and updates sent through the shared BrabenixXClient. Most methods build a
 * parameter object from their arguments and post it under a message name from nameof.
 * GenerateIdentifiers instead calls PostBrabenixAPI with a path built from its arguments. Paging
 * arrives as skip and take, and tenant scope as a tenant id or an allTenants flag, with no checks
 * made here.
 */
using System.Collections.Generic;

using Zenlelix.Common.RICSX.Messages;

namespace Zenlelix.Common.RICSX.Clients
{
  public class ProductClient
  {
    private BrabenixXClient BrabenixXClient { get; set; }

    public ProductClient(BrabenixXClient client)
    {
      this.BrabenixXClient = client;
    }

    public GetValidationConstantsResult GetValidationConstants(IEnumerable<string> constants)
    {
      GetValidationConstantsParameters param = new GetValidationConstantsParameters()
      {
        Constants = constants
      };

      return this.BrabenixXClient.Post<GetValidationConstantsResult>(nameof(GetValidationConstants), param, BrabenixXApplications.Other);
    }

    /// <summary>
    /// With the defaults, the first page is skip 0 and take 100, so the next page would be skip
    /// 100. An allTenants left at null is sent as null, not as false.
    /// </summary>
    public GetProductsByUpcResult GetProductsByUpc(IEnumerable<string> upcs, bool? allTenants = null, int skip = 0, int take = 100)
    {
      // The type is written in full because it sits in the GetProductsByStyle namespace, which is
      // not imported here.
      Zenlelix.Common.RICSX.Messages.GetProductsByStyle.GetProductsByUpcParameters param = new Zenlelix.Common.RICSX.Messages.GetProductsByStyle.GetProductsByUpcParameters()
      {
        Upcs = upcs,
        AllTenants = allTenants,
        Skip = skip,
        Take = take
      };

      return this.BrabenixXClient.Post<GetProductsByUpcResult>(nameof(GetProductsByUpc), param, BrabenixXApplications.Other);
    }

    public GetProductsByStyleResult GetProductsByStyle(int skip, int take, string tenantId)
    {
      GetProductsByStyleParameters param = new GetProductsByStyleParameters()
      {
        Skip = skip,
        Take = take,
        TenantId = tenantId
      };

      return this.BrabenixXClient.Post<GetProductsByStyleResult>(nameof(GetProductsByStyle), param, BrabenixXApplications.Other);
    }

    public GetProductsBySeasonResult GetProductsBySeason(string season, string seasonYear, int skip, int take, string targetTenantId)
    {
      // The targetTenantId argument fills the TenantId field. Season and seasonYear are both
      // strings and are sent as given.
      GetProductsBySeasonParameters param = new GetProductsBySeasonParameters()
      {
        Season = season,
        SeasonYear = seasonYear,
        Skip = skip,
        Take = take,
        TenantId = targetTenantId
      };

      return this.BrabenixXClient.Post<GetProductsBySeasonResult>(nameof(GetProductsBySeason), param, BrabenixXApplications.Other);
    }

    public SearchProductsResult SearchProducts(string searchTerm, int skip, int take, string tenantId = null, bool? allTenants = null)
    {
      // tenantId and allTenants default to null, so a plain search sends neither a tenant nor a
      // flag.
      SearchProductsParameters param = new SearchProductsParameters()
      {
        SearchTerm = searchTerm,
        Skip = skip,
        Take = take,
        TenantId = tenantId,
        AllTenants = allTenants
      };

      return this.BrabenixXClient.Post<SearchProductsResult>(nameof(SearchProducts), param, BrabenixXApplications.Other);
    }

    public SetProductsResult SetProducts(IEnumerable<SetProductsParameters.ProductEntity> products)
    {
      SetProductsParameters param = new SetProductsParameters()
      {
        Products = products
      };

      return this.BrabenixXClient.Post<SetProductsResult>(nameof(SetProducts), param, BrabenixXApplications.Other);
    }
    /// <summary>
    /// SetProducts
    /// </summary>
    public System.Threading.Tasks.Task<SetProductsResult> SetProductsAsync(IEnumerable<SetProductsParameters.ProductEntity> products)
    {
      SetProductsParameters param = new SetProductsParameters()
      {
        Products = products
      };

      // Posts under the "SetProducts" name like the blocking version, but without a
      // BrabenixXApplications value.
      return this.BrabenixXClient.PostAsync<SetProductsResult>(nameof(SetProducts), param);
    }
    /// <summary>
    /// CheckProductExists
    /// </summary>
    public CheckProductExistsResults CheckProductExists(CheckProductExistsParameters parameters)
    {
      // The caller builds the parameters, which are posted as given, and the typed result is
      // returned.
      return this.BrabenixXClient.Post<CheckProductExistsResults>(nameof(CheckProductExists), parameters, BrabenixXApplications.Other);
    }

    /// <summary>
    /// GetProductCatalogSeasons
    /// </summary>
    /// <param name="tenantId">tenant id</param>
    public Zenlelix.Common.RICSX.Messages.GetProductCatalogSeasons.GetProductCatalogSeasonsResult GetProductCatalogSeasons(string tenantId)
    {
      // Both the parameter and result types are written in full because the
      // GetProductCatalogSeasons namespace is not imported.
      var param = new Zenlelix.Common.RICSX.Messages.GetProductCatalogSeasons.GetProductCatalogSeasonsParameters()
      {
        TenantId = tenantId
      };
      return this.BrabenixXClient.Post<Zenlelix.Common.RICSX.Messages.GetProductCatalogSeasons.GetProductCatalogSeasonsResult>
      (nameof(GetProductCatalogSeasons), param, BrabenixXApplications.Other);
    }

    /// <summary>
    /// GenerateIdentifiers
    /// </summary>
    public IEnumerable<string> GenerateIdentifiers(Enumerations.IdentifierType identifierType, int numToGenerate)
    {

      // The path holds the enum name and the count, so numToGenerate 5 ends the path in "/5". Zero
      // or negative counts go into the path unchecked. The body is null, and "2" is passed where
      // Brabenix9Client and LocationsClient pass "1".
      return this.BrabenixXClient.PostBrabenixAPI<IEnumerable<string>>($"TenantProducts/Identifiers/{identifierType}/{numToGenerate}", null, "2", BrabenixXApplications.Other);
    }
  }
}
