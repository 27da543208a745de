// Stand-in for Naos.Cron (not served here): the months, numbered as cron numbers them.
namespace Naos.Cron
{
    public enum MonthOfYear
    {
        January = 1,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }
}
