/*
 * Response adding no members beyond those inherited from BrabenixXResponse.
 */
namespace Zenlelix.Common.RICSX.Messages
{
	public class SetTenantToTenantPermissionsResult : BrabenixXResponse
	{
	}
}
