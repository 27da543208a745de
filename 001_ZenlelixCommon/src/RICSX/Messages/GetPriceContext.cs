/*
 * Holds the parameters of a price lookup together with its result.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class GetPriceContext
	{
		public GetPriceParameters Parameters { get; set; }
		public GetPriceResult Result { get; set; }
	}
}
