/*
 * Holds the parameters of a brand inventory request together with the result it produced.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class GetBrandInventoryContext
	{
		public GetBrandInventoryParameters Parameters { get; set; }
		public GetBrandInventoryResult Result { get; set; }
	}
}
