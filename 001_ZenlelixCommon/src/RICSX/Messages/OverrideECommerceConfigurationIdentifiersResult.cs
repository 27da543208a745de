/*
 * Response adding one Message string to the shared BrabenixXResponse members.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class OverrideECommerceConfigurationIdentifiersResult : BrabenixXResponse
	{
		public string Message { get; set; }
	}
}
