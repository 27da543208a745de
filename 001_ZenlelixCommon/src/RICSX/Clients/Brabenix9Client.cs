/*
 * Wraps two calls made through one shared BrabenixXClient. The first posts to a path built from
 * the caller's token with no body. The second posts an empty parameter object under the message
 * name taken from nameof.
 */
using Zenlelix.Common.RICSAPI.Brabenix9;
using Zenlelix.Common.RICSX.Messages;

namespace Zenlelix.Common.RICSX.Clients
{
  public class Brabenix9Client
  {
    private BrabenixXClient BrabenixXClient { get; set; }

    public Brabenix9Client(BrabenixXClient client)
    {
      this.BrabenixXClient = client;
    }

    public ConfigurationToken ConfigureBrabenix9Adapter(string token)
    {
      // The token is interpolated as the last path segment, and the body argument is null.
      return this.BrabenixXClient.PostBrabenixAPI<ConfigurationToken>($"brabenix9/configurationtoken/{token}", null, "1", BrabenixXApplications.Other);
    }

    public GetBrabenix9AdapterConfigurationResult GetBrabenix9AdapterConfiguration()
    {
      GetBrabenix9AdapterConfigurationParameters param = new GetBrabenix9AdapterConfigurationParameters();

      return this.BrabenixXClient.Post<GetBrabenix9AdapterConfigurationResult>(nameof(GetBrabenix9AdapterConfiguration), param, BrabenixXApplications.Other);
    }
  }
}
