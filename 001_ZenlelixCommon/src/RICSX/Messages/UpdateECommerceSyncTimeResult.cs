/*
 * Reply to a sync-time update that carries only the BrabenixXResponse base.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class UpdateECommerceSyncTimeResult : BrabenixXResponse
    {
        
    }
}
