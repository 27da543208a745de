using Naos.Cron;

namespace Zenlelix.Common.Cron
{
    public abstract partial class CronSchedule<T> : ICronSchedule
        where T : ScheduleBase
    {
        /// <summary>
        /// Hands a parsed schedule to the typed ApplySchedule; a schedule of another type throws
        /// InvalidCastException.
        /// </summary>
        public void ApplySchedule(object o)
        {
            ApplySchedule((T)o);
        }
    }
}
