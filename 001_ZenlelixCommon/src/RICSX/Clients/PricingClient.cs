/*
 * Wraps a price list in a SetPriceParameters object and posts it asynchronously through the shared
 * BrabenixXClient under the "SetPrice" message name.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Zenlelix.Common.RICSX.Messages;

namespace Zenlelix.Common.RICSX.Clients
{
  public class PricingClient
  {
    private BrabenixXClient BrabenixXClient { get; set; }

    public PricingClient(BrabenixXClient client)
    {
      this.BrabenixXClient = client;
    }

    public Task<SetPriceResult> SetPriceAsync(IEnumerable<SetPriceParameters.PricingEntityInput> priceList, CancellationToken cancellationToken, bool sendAsync)
    {
      SetPriceParameters param = new SetPriceParameters()
      {
        PriceList = priceList
      };

      // The cancellation token and the sendAsync flag are passed on unchanged, and PostAsync
      // decides their effect.
      return this.BrabenixXClient.PostAsync<SetPriceResult>("SetPrice", param, cancellationToken, sendAsync);
    }
  }
}
