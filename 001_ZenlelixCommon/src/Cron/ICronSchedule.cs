/*
 * Common contract for schedule wrappers: render a cron string, or load from a schedule object.
 */
namespace Zenlelix.Common.Cron
{
    public interface ICronSchedule
    {
        string ToCronExpression();
        void ApplySchedule(object o);
    }
}
