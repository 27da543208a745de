/*
 * Looks up taxes by id through the shared BrabenixXClient, posting the ids under the "GetTaxes"
 * message name and returning the typed result.
 */
using Zenlelix.Common.RICSX.Messages;

using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Clients
{
  public class SalesClient
  {
    private BrabenixXClient BrabenixXClient { get; set; }

    public SalesClient(BrabenixXClient client)
    {
      this.BrabenixXClient = client;
    }

    public GetTaxesResult GetTaxes(IEnumerable<string> taxIds)
    {
      // The ids are not filtered here and are passed as given.
      GetTaxesParameters param = new GetTaxesParameters()
      {
        TaxIds = taxIds
      };

      return this.BrabenixXClient.Post<GetTaxesResult>(nameof(GetTaxes), param, BrabenixXApplications.Other);
    }
  }
}
