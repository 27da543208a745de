/*
 * Holds process-wide info and error logging hooks, which start as empty lambdas, so calling them
 * before they are replaced does nothing.
 */
using Zenlelix.Common.RICSX;
using System;

public static class BrabenixXLogger
{
    public static Action<string, BrabenixXLogInfo, Guid?, BrabenixXApplications> BrabenixXInfo = (message, brabenixXLogInfo, organizationId, application) => { };
    public static Action<string, Exception, BrabenixXLogInfo, Guid?, BrabenixXApplications> BrabenixXError = (message, ex, brabenixXLogInfo, organizationId, application) => { };
}
