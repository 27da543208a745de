/*
 * Holds the parameters of an inventory-by-style query together with its result.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class GetInventoryByStyleContext
	{
		public GetInventoryByStyleParameters Parameters { get; set; }
		public GetInventoryByStyleResult Result { get; set; }
	}
}
