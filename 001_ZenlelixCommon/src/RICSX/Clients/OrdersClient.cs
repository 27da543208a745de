/*
 * Posts purchase orders through the shared BrabenixXClient under the "SetPurchaseOrders" message
 * name.
 */
using Zenlelix.Common.RICSX.Messages;

using System;

namespace Zenlelix.Common.RICSX.Clients
{
  public class OrdersClient
  {
    private BrabenixXClient BrabenixXClient { get; set; }

    public OrdersClient(BrabenixXClient client)
    {
      this.BrabenixXClient = client;
    }

    public SetPurchaseOrdersResult SetPurchaseOrders(SetPurchaseOrdersParameters parameters)
    {
      try
      {
        return this.BrabenixXClient.Post<SetPurchaseOrdersResult>(nameof(SetPurchaseOrders), parameters, BrabenixXApplications.Other);
      }
      catch (Exception)
      {
        // Any exception from the post is caught and turned into null, so callers must treat null
        // as failure and get no error detail.
        return null;
      }
    }
  }
}
