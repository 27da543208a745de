/*
 * Holds the parameters of an inventory-by-UPC query together with its result.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class GetInventoryByUpcContext
	{
		public GetInventoryByUpcParameters Parameters { get; set; }
		public GetInventoryByUpcResult Result { get; set; }
	}
}
