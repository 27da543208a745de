/*
 * Request naming one TenantId and a sequence of permission strings, with neither seeded.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class SetTenantToTenantPermissionsParameters
	{
		public string TenantId { get; set; }
		public IEnumerable<string> Permissions { get; set; }
	}
}
