// Stand-in for Naos.Cron (not served here): a run on the given days of the week at Hour:Minute.
using System;
using System.Linq;

namespace Naos.Cron
{
    public class WeeklyScheduleInUtc : ScheduleBase
    {
        public DayOfWeek[] DaysOfWeek { get; set; }

        public override void ThrowIfInvalid()
        {
            base.ThrowIfInvalid();
            ThrowIfOutOfRange(nameof(DaysOfWeek), DaysOfWeek?.Select(_ => (int)_).ToArray(), 0, 6);
        }

        public override string ToCronExpression()
        {
            return ToCronExpression("*", "*", List(DaysOfWeek));
        }
    }
}
