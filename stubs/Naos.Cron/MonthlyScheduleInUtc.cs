// Stand-in for Naos.Cron (not served here): a run on the given days of every month at Hour:Minute.
namespace Naos.Cron
{
    public class MonthlyScheduleInUtc : ScheduleBase
    {
        public int[] DaysOfMonth { get; set; }

        public override void ThrowIfInvalid()
        {
            base.ThrowIfInvalid();
            ThrowIfOutOfRange(nameof(DaysOfMonth), DaysOfMonth, 1, 31);
        }

        public override string ToCronExpression()
        {
            return ToCronExpression(List(DaysOfMonth), "*", "*");
        }
    }
}
