// Stand-in for Naos.Cron (not served here): a run on the given days of the given months at Hour:Minute.
using System.Linq;

namespace Naos.Cron
{
    public class YearlyScheduleInUtc : ScheduleBase
    {
        public int[] DaysOfMonth { get; set; }

        public MonthOfYear[] MonthsOfYear { get; set; }

        public override void ThrowIfInvalid()
        {
            base.ThrowIfInvalid();
            ThrowIfOutOfRange(nameof(DaysOfMonth), DaysOfMonth, 1, 31);
            ThrowIfOutOfRange(nameof(MonthsOfYear), MonthsOfYear?.Select(_ => (int)_).ToArray(), 1, 12);
        }

        public override string ToCronExpression()
        {
            return ToCronExpression(List(DaysOfMonth), List(MonthsOfYear), "*");
        }
    }
}
