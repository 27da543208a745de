using Zenlelix.Common.RICSX;

namespace Zenlelix.Common.RICSX.Messages
{
	/// <summary>
	/// This returns the ids created from CreateTenantParameters. When an error occurs, they are
	/// reported through the fields inherited from BrabenixXResponse.
	/// </summary>
	public class CreateTenantResult : BrabenixXResponse
	{
		/// <summary>
		/// The id of the tenant created in BRABENIX 9.
		/// </summary>
		public string TenantId { get; set; }

		/// <summary>
		/// The id of the owner identity created in BRABENIX 9.
		/// </summary>
		public string OwnerIdentityId { get; set; }
	}
}
