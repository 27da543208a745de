using Zenlelix.Common.RICSX;
using System;


/// <summary>
/// Entry point for replacing the logging hooks that BrabenixXLogger invokes across the library.
/// </summary>
public static class CommonBase
{
    public static void InitBrabenixXInfo(Action<string, BrabenixXLogInfo, Guid?, BrabenixXApplications> brabenixXInfo)
    {
        // Replaces the hook for all callers. Passing null makes later invocations of
        // BrabenixXLogger.BrabenixXInfo throw.
        BrabenixXLogger.BrabenixXInfo = brabenixXInfo;
    }

    public static void InitBrabenixXError(Action<string, Exception, BrabenixXLogInfo, Guid?, BrabenixXApplications> brabenixXError)
    {
        // Replaces the hook for all callers. Passing null makes later invocations of
        // BrabenixXLogger.BrabenixXError throw.
        BrabenixXLogger.BrabenixXError = brabenixXError;
    }
}
