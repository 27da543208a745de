/*
 * Tests that the four sample five-field cron expressions come back as daily, weekly, monthly and
 * annual schedules and are written back unchanged. They also check next-occurrence times from a
 * given start, and that blank, unreadable or out-of-range input throws.
 */
using System;
using Xunit;
using Zenlelix.Common.Cron;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class CronUtilityTests
    {
        [Fact]
        public void Reads_daily_weekly_monthly_and_yearly_expressions_and_writes_them_back()
        {
            var daily = Assert.IsType<DailyCronSchedule>(CronUtility.GetCronSchedule("0 6 * * *"));
            // Fields read minute first, then hour, so "0 6" gives hour 6 and minute 0.
            Assert.Equal((6, 0, "0 6 * * *"), (daily.Hour, daily.Minute, daily.ToCronExpression()));

            var weekly = Assert.IsType<WeeklyCronSchedule>(CronUtility.GetCronSchedule("30 9 * * 1,3"));
            Assert.Equal(9, weekly.Hour);
            // The weekday field 1,3 is expected as Monday then Wednesday, in listed order,
            // matching DayOfWeek numbering where Monday is 1 and Wednesday is 3.
            Assert.Equal(new[] { DayOfWeek.Monday, DayOfWeek.Wednesday }, weekly.DaysOfWeek);
            Assert.Equal("30 9 * * 1,3", weekly.ToCronExpression());

            var monthly = Assert.IsType<MonthlyCronSchedule>(CronUtility.GetCronSchedule("0 6 15 * *"));
            Assert.Equal(15, monthly.DayOfMonth);
            Assert.Equal("0 6 15 * *", monthly.ToCronExpression());

            // A fixed day 24 and month 12 with any weekday is expected to give an annual schedule
            // rather than a monthly one.
            var yearly = Assert.IsType<AnnualCronSchedule>(CronUtility.GetCronSchedule("45 23 24 12 *"));
            Assert.Equal(12, yearly.MonthOfYear);
            Assert.Equal("45 23 24 12 *", yearly.ToCronExpression());

            // Wednesday 13 March 2024, 10:00: the next Monday or Wednesday run at 9:30 is on 18 March.
            Assert.Equal(new DateTime(2024, 3, 18, 9, 30, 0), CronUtility.GetNextOccurence(weekly, new DateTime(2024, 3, 13, 10, 0, 0)));
            // From midnight on 13 March 2024, the yearly schedule's next run is expected on its
            // fixed date later that same year.
            Assert.Equal(new DateTime(2024, 12, 24, 23, 45, 0), CronUtility.GetNextOccurence(yearly, new DateTime(2024, 3, 13)));
        }

        [Fact]
        public void Blank_unreadable_and_out_of_range_expressions_fail()
        {
            // A whitespace-only expression is expected to throw ArgumentNullException, not
            // FormatException.
            Assert.Throws<ArgumentNullException>(() => CronUtility.GetCronSchedule(" "));
            Assert.Throws<FormatException>(() => CronUtility.GetCronSchedule("every monday"));
            // Hour 24 lies outside 0 to 23. Assert.Throws checks the exact type, so a derived
            // exception such as ArgumentNullException would fail this line.
            Assert.Throws<ArgumentException>(() => CronUtility.GetCronSchedule("0 24 * * 1"));
            // Day of month counts from 1, so 0 is expected to raise ArgumentException from either
            // the setter or ToCronExpression, since both run inside the lambda.
            Assert.Throws<ArgumentException>(() => new MonthlyCronSchedule { DayOfMonth = 0 }.ToCronExpression());
        }
    }
}
