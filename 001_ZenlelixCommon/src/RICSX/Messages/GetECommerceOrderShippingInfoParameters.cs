/*
 * Names the single order whose shipping information is requested.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class GetECommerceOrderShippingInfoParameters
	{
		public string OrderId { get; set; }
	}
}
