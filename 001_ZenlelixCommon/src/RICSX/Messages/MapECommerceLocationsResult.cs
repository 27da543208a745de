/*
 * Response adding a single Message string to the BrabenixXResponse members.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class MapECommerceLocationsResult : BrabenixXResponse
	{
		public string Message { get; set; }
	}
}
