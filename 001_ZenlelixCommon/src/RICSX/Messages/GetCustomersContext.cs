/*
 * Holds the parameters of a customer lookup together with its result.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class GetCustomersContext
	{
		public GetCustomersParameters Parameters { get; set; }
		public GetCustomersResult Result { get; set; }
	}
}
