using Zenlelix.Common.RICSX.Messages;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Clients
{
	/// <summary>
	/// Wraps the gateway's shipping box configuration messages. Each call goes through the
	/// synchronous Post with its blocking retries and sleeps, and uses the default application and
	/// no version header.
	/// </summary>
	public class ShippingClient
	{
		/// <summary>
		/// Client that is passed in
		/// </summary>
		private BrabenixXClient BrabenixXClient { get; set; }

		/// <summary>
		/// Sets the Ricsx Client
		/// </summary>
		/// <param name="client"></param>
		public ShippingClient(BrabenixXClient client)
		{
			BrabenixXClient = client;
		}

		/// <summary>
		/// Posts a request for a Shipping Box Configuration Query
		/// </summary>
		/// <param name="locationId"></param>
		/// <param name="labels"></param>
		/// <returns></returns>
		public GetShippingBoxConfigurationsResult GetShippingBoxConfigurations(string locationId, IEnumerable<string> labels)
		{
			var parameters = new GetShippingBoxConfigurationsParameters
			{
				LocationId = locationId,
				Labels = labels
			};

			// Only the box configurations for the given labels at the location are queried.
			return BrabenixXClient.Post<GetShippingBoxConfigurationsResult>("GetShippingBoxConfigurations", parameters);
		}

		/// <summary>
		/// Posts a request to set shipping configuration boxes
		/// </summary>
		/// <param name="locationId"></param>
		/// <param name="boxConfigurations"></param>
		/// <returns></returns>
		public SetShippingBoxConfigurationsResult SetShippingBoxConfigurations(string locationId, IEnumerable<SetShippingBoxConfigurationsParameters.BoxConfiguration> boxConfigurations)
		{
			var parameters = new SetShippingBoxConfigurationsParameters
			{
				LocationId = locationId,
				BoxConfigurations = boxConfigurations
			};

			// Sent as one message, so all box configurations succeed or fail together as far as
			// this client sees.
			return BrabenixXClient.Post<SetShippingBoxConfigurationsResult>("SetShippingBoxConfigurations", parameters);
		}

		/// <summary>
		/// Posts a request to delete boxes with the drop off labels included from the location
		/// </summary>
		/// <param name="locationId"></param>
		/// <param name="labels"></param>
		/// <returns></returns>
		public DeleteShippingBoxConfigurationsResult DeleteShippingBoxConfigurations(string locationId, IEnumerable<string> labels)
		{
			var parameters = new DeleteShippingBoxConfigurationsParameters
			{
				LocationId = locationId,
				Labels = labels
			};

			// Deletes are selected by label within the location. The labels are passed through as
			// given, with no check for empty or duplicate values.
			return BrabenixXClient.Post<DeleteShippingBoxConfigurationsResult>("DeleteShippingBoxConfigurations", parameters);
		}
	}
}
