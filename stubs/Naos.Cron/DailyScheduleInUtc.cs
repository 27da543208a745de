// Stand-in for Naos.Cron (not served here): a run every day at Hour:Minute.
namespace Naos.Cron
{
    public class DailyScheduleInUtc : ScheduleBase
    {
        public override string ToCronExpression()
        {
            return ToCronExpression("*", "*", "*");
        }
    }
}
