/*
 * Fixes "now" and checks the from and to dates that PeriodCalculator.CalculateDates returns for
 * each named period. The Dates helper builds a calculator with the shared settings, lets a test
 * change fields before the calculation runs, and AssertRange compares both ends. Ranges that run
 * "to date" end on the day before now, at midnight. The previous-period kinds need
 * PreviousFromDate and PreviousToDate to be set before the calculation.
 */
using System;
using Xunit;
using Zenlelix.Common.Reporting;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class PeriodCalculatorTests
    {
        // Wednesday 13 March 2024, mid-afternoon; weeks end on Saturday, so they start on Sunday.
        private static readonly DateTime Now = new DateTime(2024, 3, 13, 15, 30, 0);

        /// <summary>
        /// The optional action runs after the defaults are set, so it can override OrgTimeNow or
        /// add Months, Weeks and other inputs.
        /// </summary>
        private static Period Dates(string period, Action<PeriodCalculator> set = null)
        {
            var calculator = new PeriodCalculator { Period = period, OrgTimeNow = Now, LastDayOfTheWeek = 6 };
            set?.Invoke(calculator);
            return calculator.CalculateDates();
        }

        private static void AssertRange(DateTime from, DateTime to, Period period)
        {
            Assert.Equal(from, period.FromDate);
            Assert.Equal(to, period.ToDate);
        }

        [Fact]
        public void Works_out_the_range_of_each_kind_of_period()
        {
            // A to-date range ends the day before now: month to date runs from the 1st to the
            // 12th, not to the 13th.
            AssertRange(new DateTime(2024, 3, 1), new DateTime(2024, 3, 12), Dates(PeriodCalculator.MONTH_TO_DATE));
            // Week to date starts on the Sunday before this Wednesday.
            AssertRange(new DateTime(2024, 3, 10), new DateTime(2024, 3, 12), Dates(PeriodCalculator.WEEK_TO_DATE));
            // The previous week is the whole Sunday-to-Saturday week before the current one.
            AssertRange(new DateTime(2024, 3, 3), new DateTime(2024, 3, 9), Dates(PeriodCalculator.PREVIOUS_WEEK));
            // On the week's last day, after midnight, the week still running is not the previous one.
            AssertRange(new DateTime(2025, 7, 6), new DateTime(2025, 7, 12), Dates(PeriodCalculator.PREVIOUS_WEEK, c => c.OrgTimeNow = new DateTime(2025, 7, 19, 14, 20, 0)));
            // The previous month covers its full length, the leap day included.
            AssertRange(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), Dates(PeriodCalculator.PREVIOUS_MONTH));
            // Three months count the current one, so the range starts on the 1st two months back
            // and ends yesterday.
            AssertRange(new DateTime(2024, 1, 1), new DateTime(2024, 3, 12), Dates(PeriodCalculator.LAST_NUM_MONTHS, c => c.Months = 3));
            // Three weeks count the current one: two whole weeks back plus this week to date,
            // starting on a Sunday.
            AssertRange(new DateTime(2024, 2, 25), new DateTime(2024, 3, 12), Dates(PeriodCalculator.PREVIOUS_N_WEEKS, c => c.Weeks = 3));
            // The next months start at now, time of day kept, and end on the last day of the
            // second month, counting the current one.
            AssertRange(Now, new DateTime(2024, 4, 30), Dates(PeriodCalculator.NEXT_NUM_MONTHS, c => c.Months = 2));
            // Any day in the month will do: the whole month of EnteredFromDate is returned.
            AssertRange(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), Dates(PeriodCalculator.SELECTED_MONTH, c => c.EnteredFromDate = new DateTime(2024, 2, 17)));

            // The selected dates come from the constructor's strings, and no LastDayOfTheWeek is
            // set for this kind.
            var selected = new PeriodCalculator("2024-01-05", "2024-01-10") { Period = PeriodCalculator.SELECTED_DATES, OrgTimeNow = Now }.CalculateDates();
            AssertRange(new DateTime(2024, 1, 5), new DateTime(2024, 1, 10), selected);

            // NONE gives a period with both ends null.
            var none = Dates(PeriodCalculator.NONE);
            Assert.Null(none.FromDate);
            Assert.Null(none.ToDate);
        }

        [Fact]
        public void Previous_periods_line_up_weekdays_and_fail_without_the_period_they_follow()
        {
            // Monday 2 January 2012 a year back is Sunday 2 January 2011; both ends move to the Monday.
            AssertRange(new DateTime(2011, 1, 3), new DateTime(2011, 1, 9), Dates(PeriodCalculator.SAME_PREVIOUS_YEAR, c =>
            {
                c.PreviousFromDate = new DateTime(2012, 1, 2);
                c.PreviousToDate = new DateTime(2012, 1, 8);
            }));
            // One previous week moves both ends back seven days, so Monday the 4th to Sunday the
            // 10th becomes the 26th to the 3rd.
            AssertRange(new DateTime(2024, 2, 26), new DateTime(2024, 3, 3), Dates(PeriodCalculator.SAME_PREVIOUS_N_WEEK_PERIOD, c =>
            {
                c.PreviousFromDate = new DateTime(2024, 3, 4);
                c.PreviousToDate = new DateTime(2024, 3, 10);
                c.Weeks = 1;
            }));

            var startOfSeason = Dates(PeriodCalculator.SEASON_TO_DATE, c =>
            {
                // The season starts today, so season to date falls back to the previous season's
                // start and runs to yesterday.
                c.CurrentSeasonStartDate = Now.Date;
                c.PreviousSeasonStartDate = new DateTime(2023, 9, 1);
            });
            AssertRange(new DateTime(2023, 9, 1), new DateTime(2024, 3, 12), startOfSeason);

            // Without the previous dates this kind throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => Dates(PeriodCalculator.SAME_PREVIOUS_N_DAY_PERIOD));
            // Selected month without EnteredFromDate throws InvalidOperationException instead.
            Assert.Throws<InvalidOperationException>(() => Dates(PeriodCalculator.SELECTED_MONTH));
            // An unknown period name does not throw, and ToDate stays null.
            Assert.Null(Dates("Fortnight").ToDate);
        }
    }
}
