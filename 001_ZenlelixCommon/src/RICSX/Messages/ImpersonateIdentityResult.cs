/*
 * Response adding a single Token string to the BrabenixXResponse members.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class ImpersonateIdentityResult : BrabenixXResponse
	{
		public string Token { get; set; }
	}
}
