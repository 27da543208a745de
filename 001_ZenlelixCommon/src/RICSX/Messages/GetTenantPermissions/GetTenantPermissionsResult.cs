/*
 * Reply to the tenant-permission lookup, built on BrabenixXResponse: two separate lists whose
 * entries each pair one tenant identifier with a sequence of permission strings.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages.GetTenantPermissions
{
    public class GetTenantPermissionsResult : BrabenixXResponse
    {
        public class TenantRolesEntity
        {
            public string TenantId { get; set; }
            public IEnumerable<string> Permissions { get; set; }
        }

        public List<TenantRolesEntity> PermissionsGivenToTenants { get; set; }
        public List<TenantRolesEntity> PermissedToTenants { get; set; }
    }
}
