namespace Zenlelix.Common.RICSX.Messages.GetTenantPermissions
{
    /// <summary>
    /// Internal, so only code in this assembly can build this request.
    /// </summary>
    class GetTenantPermissionsParameters
    {
        // This message has no input parameters because it only concerns the configuration of the tenant you're currently logged into.
    }
}
