using System;
using System.Linq;
using System.Web;
using Zenlelix.Common.Extensions;

namespace Zenlelix.Common.Reporting
{
    public class PeriodCalculator
    {
        #region Pariod constant strings
        public const string WEEK_TO_DATE = "WeekToDate";
        public const string MONTH_TO_DATE = "MonthToDate";
        public const string YEAR_TO_DATE = "YearToDate";
        public const string SEASON_TO_DATE = "SeasonToDate";
        public const string LAST_NUM_MONTHS = "LastNumMonths";
        public const string LAST_NUM_WEEKS = "LastNumWeeks";
        public const string LAST_NUM_DAYS = "LastNumDays";
        public const string NONE = "None";
        public const string NEXT_NUM_MONTHS = "NextNumMonths";
        public const string NEXT_NUM_WEEKS = "NextNumWeeks";
        public const string NEXT_NUM_DAYS = "NextNumDays";
        public const string SELECTED_DATES = "SelectedDates";
        public const string SAME_DATES_PREVIOUS_YEAR = "SameDatesAsPreviousYear";
        public const string SAME_PREVIOUS_YEAR = "SameAsPreviousYear";
        public const string SAME_PREVIOUS_N_WEEK_PERIOD = "SameAsPreviousNWeekPeriod";
        public const string SAME_PREVIOUS_N_DAY_PERIOD = "SameAsPreviousNDayPeriod";
        public const string PREVIOUS_N_WEEKS = "PreviousNWeeks";
        public const string PREVIOUS_N_DAYS = "PreviousNDays";
        public const string PREVIOUS_MONTH = "PreviousMonth";
        public const string PREVIOUS_YEAR = "PreviousYear";
        public const string PREVIOUS_WEEK = "PreviousWeek";
        public const string PREVIOUS_SEASON = "PreviousSeason";
        public const string YESTERDAY = "Yesterday";
        public const string TODAY = "Today";
        public const string LAST_DAY_OF_PREVIOUS_MONTH = "LastDayofPreviousMonth";
        public const string LAST_DAY_OF_PREVIOUS_YEAR = "LastDayofPreviousYear";
        public const string LAST_DAY_OF_PREVIOUS_SEASON = "LastDayofPreviousSeason";
        public const string LAST_DAY_OF_FIRST_SALES_PERIOD = "LastDayOfFirstSalesPeriod";
        public const string SELECTED_DATE = "SelectedDate";
        public const string YEAR_TO_LAST_MONTH = "YearToLastMonth";
        public const string SELECTED_MONTH = "SelectedMonth";
        public const string ONE_WEEK = "1Week";
        public const string ONE_WEEK_2 = "1week";
        public const string TWO_WEEK = "2Weeks";
        public const string ONE_MONTH = "1Month";

        #endregion
        #region public properties
        public PeriodCalculator() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodCalculator"/> class.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="days">The number of days.</param>
        /// <param name="weeks">The number of weeks.</param>
        /// <param name="months">The number of months.</param>
        public PeriodCalculator(string fromDate, string toDate, string days = null, string weeks = null, string months = null)
        {
            // Strings that fail to parse leave the dates null and the counts 0. Parsing uses the
            // current culture.
            DateTime parse;

            if (DateTime.TryParse(fromDate, out parse))
                EnteredFromDate = parse;

            if (DateTime.TryParse(toDate, out parse))
                EnteredToDate = parse;

            int parseInt;

            if (Int32.TryParse(days, out parseInt))
                Days = parseInt;

            if (Int32.TryParse(weeks, out parseInt))
                Weeks = parseInt;

            if (Int32.TryParse(months, out parseInt))
                Months = parseInt;
        }
        /// <summary>
        /// Gets or sets the period.
        /// </summary>
        /// <value>
        /// The period.
        /// </value>
        public string Period { get; set; }

        /// <summary>
        /// Gets or sets the previous from date.
        /// </summary>
        /// <value>
        /// The previous from date.
        /// </value>
        public DateTime? PreviousFromDate { get; set; }

        /// <summary>
        /// Gets or sets the previous to date.
        /// </summary>
        /// <value>
        /// The previous to date.
        /// </value>
        public DateTime? PreviousToDate { get; set; }

        /// <summary>
        /// Gets or sets the weeks.
        /// </summary>
        /// <value>
        /// The weeks.
        /// </value>
        public int Weeks { get; set; }
        /// <summary>
        /// Gets or sets the days.
        /// </summary>
        /// <value>
        /// The days.
        /// </value>
        public int Days { get; set; }
        /// <summary>
        /// Gets or sets the months.
        /// </summary>
        /// <value>
        /// The months.
        /// </value>
        public int Months { get; set; }
        /// <summary>
        /// Gets or sets the entered from date.
        /// </summary>
        /// <value>
        /// The entered from date.
        /// </value>
        public DateTime? EnteredFromDate { get; set; }
        /// <summary>
        /// Gets or sets the entered to date.
        /// </summary>
        /// <value>
        /// The entered to date.
        /// </value>
        public DateTime? EnteredToDate { get; set; }
        /// <summary>
        /// Gets or sets the start date of the current season.
        /// </summary>
        /// <value>
        /// The start date of the current season.
        /// </value>
        public DateTime? CurrentSeasonStartDate { get; set; }
        /// <summary>
        /// Gets or sets the start date of the previous season.
        /// </summary>
        /// <value>
        /// The start date of the previous season.
        /// </value>
        public DateTime? PreviousSeasonStartDate { get; set; }

        /// <summary>
        /// Gets or sets the org time now.
        /// </summary>
        /// <value>
        /// The org time now.
        /// </value>
        public DateTime OrgTimeNow { get; set; }


        /// <summary>
        /// Gets or sets the last day of the week may return 0 to 6 plus 1 if using enter date to pull last dates weeks
        /// </summary>
        /// <value>
        /// The last day of the week.
        /// </value>
        public int LastDayOfTheWeek { get; set; }
        #endregion

        /// <summary>
        /// Calculates the dates.
        /// Period "Today", FromDate= Today ; ToDate = Today
        /// Period "Yesterday", FromDate= Today-1 ; ToDate=  Today-1
        /// Period "MonthToDate", FromDate= 1st of Month ; ToDate=  Today-1
        /// Period "YearToDate", FromDate= 1st of Year ; ToDate=  Today-1
        /// SeasonToDate (… returns the current Season to Date or the previous Season
        ///   To Date if today is the current Season’s start date):
        ///   FromDate= Season Start Date ; ToDate=  Today-1
        /// YearToLastMonth:
        ///   FromDate = 1st day of the year of ToDate : ToDate = Last Date of previous Month
        /// Period "LastNumMonths", FromDate= 1st of Month, Bring Value With it ; ToDate=  Today-1
        /// Period "NextNumMonths", FromDate= Today ; ToDate=  Last date of Month
        ///   from Today till the previous month’s value from today
        ///   e.g. if today is 1/24/2011 and value is 2 then ToDate is last date of month 2.
        /// Period "NextNumWeeks", FromDate= from today till the end of next weeks
        ///   e.g. if today is Tuesday and Bring Value With it is 1 ToDate  is the last date of this week,
        ///   if today is 1/24/2011 and value is 2 ToDate is the last date of next week.
        /// Period "NextNumDays", FromDate= Today ; ToDate=  Bring Value With it from today onwards
        /// Period "PreviousWeek", FromDate= First Date of Week ; ToDate=  Last Date of Week
        /// Period "PreviousMonth", FromDate= 1st of Month ; ToDate=  Last Date of Month
        /// Period "PreviousYear", FromDate= 1st of Year ; ToDate=  Last Date of Year
        /// Period "PreviousSeason", FromDate=  Previous Season Start Date ; ToDate=  Current Season Start Date-1
        /// Period "LastDayofPreviousMonth", FromDate= (-1) Last Date of Month ; ToDate=  (-1) Last Date of Month
        /// Period "LastDayofPreviousYear", FromDate= (-1) Last Date of Year ; ToDate=  (-1) Last Date of Year
        /// Period "LastDayofPreviousSeason", FromDate= (-1) Last Date of Season ; ToDate=  (-1) Last Date of Season
        /// Period "LastDayOfFirstSalesPeriod", FromDate= (-1) Last Date of First Sales Period ; ToDate=  (-1) Last Date of First Sales Period
        /// Period "SelectedDate", FromDate= Entered ToDate ; ToDate=  Entered ToDate
        /// Period "SelectedDates", FromDate= Entered FromDate ; ToDate=  Entered ToDate
        /// Period "SelectedMonth", FromDate= 1st of Entered FromDate's Month ; ToDate=  Last Date of that Month
        /// Period "SameDatesAsPreviousYear", FromDate= SelectedFromDate -1 year ; ToDate= Selected ToDate -1 year
        /// Period "SameAsPreviousYear",FromDate= Selected FromDate -1 year +/- # days for period's weekday ; ToDate = Selected ToDate -1 year +/- # days for period's weekday
        /// Period "PreviousNWeeks", FromDate= ToDate -(numweeks * 7 days)  ; ToDate= Today-1
        /// Period "PreviousNDays", FromDate= (todays date -(days)) ; ToDate=  Today-1
        /// Period "SameAsPreviousNDayPeriod", FromDate= PreviouseFromDate -days ; ToDate=PreviouseToDate -Days
        /// Period "SameAsPreviousNWeekPeriod", FromDate= PreviouseFromDate -Weeks ; ToDate=PreviouseToDate -Weeks
        /// Period "2Weeks", FromDate= Today-14 ; ToDate= Today-1
        /// </summary>
        /// <exception cref="System.ArgumentNullException">PreviousPeriodControlID</exception>
        public Period CalculateDates()
        {
            // Every case that leaves ToDate untouched reports up to yesterday in the
            // organisation's time. A Period that matches no constant, including null, falls to the
            // default branch and returns an empty Period.
            Period p = new Period();
            // +1 to lastdayofweek because LastDayaOFtheWeek can be (0-6) which returns the next Number of day of the WeekEnds
            int firstDayOfWeek = (LastDayOfTheWeek == 6 ? 0 : LastDayOfTheWeek + 1);

            // This default uses the date part only. Cases that start from OrgTimeNow itself keep
            // its time of day on FromDate.
            p.ToDate = OrgTimeNow.Date.AddDays(-1);

            switch (Period)
            {
                case NONE:
                    p.FromDate = null;
                    p.ToDate = null;
                    break;

                // If either previous date is missing, FromDate stays null and ToDate stays
                // yesterday. No exception is thrown here.
                case SAME_DATES_PREVIOUS_YEAR:
                    if (PreviousFromDate == null || PreviousToDate == null)
                        break;

                    // AddYears moves 29 February to 28 February.
                    DateTime SameDatesPreviousYearFromDate = PreviousFromDate.Value.AddYears(-1);
                    DateTime SameDatesPreviousYearToDate = PreviousToDate.Value.AddYears(-1);
                    p.FromDate = SameDatesPreviousYearFromDate;
                    p.ToDate = SameDatesPreviousYearToDate;

                    break;
                // If either previous date is missing, FromDate stays null and ToDate stays
                // yesterday.
                case SAME_PREVIOUS_YEAR:
                    if (PreviousFromDate == null || PreviousToDate == null)
                        break;

                    DateTime previousyearfromdate = PreviousFromDate.Value.AddYears(-1);
                    DateTime previousyeartodate = PreviousToDate.Value.AddYears(-1);
                    int difference = 0;

                    // If the startdate's day of the week is not the same as previousFromdate
                    // go in to the while loop to check if they are the same and if not increment date
                    // so the date falls on the same day.  Increment the end date as well so the range is the same.  
                    if (!(previousyearfromdate.DayOfWeek == PreviousFromDate.Value.DayOfWeek))
                    {
                        difference = 0;
                        // This walks forward at most six days to reach the same weekday. ToDate
                        // moves by the same count so the range keeps its length. For example,
                        // Monday 2 Jan 2012 minus a year is Sunday 2 Jan 2011, which moves one day
                        // to Monday 3 Jan.
                        while (difference < 7 && previousyearfromdate.DayOfWeek != PreviousFromDate.Value.DayOfWeek)
                        {
                            previousyearfromdate = previousyearfromdate.AddDays(1);
                            difference = difference + 1;
                        }
                        previousyeartodate = previousyeartodate.AddDays(difference);
                    }

                    p.FromDate = previousyearfromdate;
                    p.ToDate = previousyeartodate;
                    break;

                case ONE_WEEK:
                case ONE_WEEK_2:
                    p.FromDate = OrgTimeNow.AddDays(-7);
                    break;

                case TWO_WEEK:
                    p.FromDate = OrgTimeNow.AddDays(-14);
                    break;

                #region NextNum...
                // With today 24 Jan 2011 and Months 2, endMonthDate is 24 Feb and monthAfterEnd is 24 Mar. The
                // day before 1 Mar is 28 Feb, so ToDate is 28 Feb 2011. Months 1 ends on the last
                // day of the current month.
                case NEXT_NUM_MONTHS:
                    // today
                    p.FromDate = OrgTimeNow;
                    // same day, Months - 1 months ahead
                    DateTime endMonthDate = p.FromDate.Value.AddMonths(this.Months - 1);
                    // one month later
                    DateTime monthAfterEnd = endMonthDate.AddMonths(1);
                    // first of that month minus one day so we end up with last date of the month
                    DateTime endMonthLastDay = new DateTime(monthAfterEnd.Year, monthAfterEnd.Month, 1).AddDays(-1);
                    // last date of the month of endMonthDate
                    p.ToDate = new DateTime(endMonthDate.Year, endMonthDate.Month, endMonthLastDay.Day);

                    break;
                case NEXT_NUM_WEEKS:
                    // get the Saturday of this week
                    // 6 is Saturday 0 is Sunday (int)OrgTimeNow.DayOfWeek
                    p.FromDate = OrgTimeNow;
                    // This adds 6 minus the weekday index to land on Saturday, whatever
                    // LastDayOfTheWeek says. Tuesday (2) moves forward 4 days. Weeks 1 ends this
                    // Saturday, and each further week adds 7 days.
                    DateTime thisSaturday = OrgTimeNow.AddDays(6 - (int)p.FromDate.Value.DayOfWeek);

                    p.ToDate = thisSaturday.AddDays(7 * (this.Weeks - 1));
                    break;
                case NEXT_NUM_DAYS:
                    p.FromDate = OrgTimeNow;
                    // ToDate is Days after today and keeps the time of day, so Days 0 gives a
                    // single-day range.
                    p.ToDate = OrgTimeNow.AddDays(this.Days);
                    break;
                #endregion

                #region Previus...
                case PREVIOUS_N_WEEKS:
                    p.ToDate = OrgTimeNow.Date.AddDays(-1);

                    // to handle Week turn over for different time zones
                    p.FromDate = (int)p.ToDate.Value.DayOfWeek < firstDayOfWeek ? p.ToDate.Value.AddDays(-(((int)p.ToDate.Value.DayOfWeek - firstDayOfWeek) + 7)) : p.ToDate.Value.AddDays(-((int)p.ToDate.Value.DayOfWeek - firstDayOfWeek));
                    // Each week beyond the first steps FromDate back another 7 days. Weeks 1 keeps
                    // the current week to date.
                    p.FromDate = p.FromDate.Value.AddDays(-(7 * (this.Weeks - 1)));
                    break;
                case PREVIOUS_N_DAYS:
                    // FromDate keeps OrgTimeNow's time of day, while ToDate is yesterday at
                    // midnight.
                    p.FromDate = OrgTimeNow.AddDays(-this.Days);
                    break;

                #endregion


                case WEEK_TO_DATE:
                    p.ToDate = OrgTimeNow.Date.AddDays(-1);
                    // This uses the same week-start arithmetic as PreviousNWeeks with a single
                    // week.
                    p.FromDate = (int)p.ToDate.Value.DayOfWeek < firstDayOfWeek ? p.ToDate.Value.AddDays(-(((int)p.ToDate.Value.DayOfWeek - firstDayOfWeek) + 7)) : p.ToDate.Value.AddDays(-((int)p.ToDate.Value.DayOfWeek - firstDayOfWeek));

                    break;

                case MONTH_TO_DATE:
                    p.ToDate = OrgTimeNow.Date.AddDays(-1);
                    p.FromDate = new DateTime(p.ToDate.Value.Year, p.ToDate.Value.Month, 1);
                    break;

                case PREVIOUS_YEAR:

                    p.FromDate = new DateTime(OrgTimeNow.Year - 1, 1, 1);
                    p.ToDate = new DateTime(OrgTimeNow.Year - 1, 12, 31);

                    break;

                case PREVIOUS_WEEK:
                    // This starts from yesterday and finds the first day of its week.
                    p.FromDate = (int)p.ToDate.Value.DayOfWeek < firstDayOfWeek ?
                    p.ToDate.Value.AddDays(-(((int)p.ToDate.Value.DayOfWeek - firstDayOfWeek) + 7)) : p.ToDate.Value.AddDays(-((int)p.ToDate.Value.DayOfWeek - firstDayOfWeek));

                    // If the Monday of last week is a future date then use the Monday of the week before. This can happen if
                    // the user doesn't choose a Period Days in Arrears that aligns with the User Defined Week that the 
                    // distributor uses.
                    if (p.FromDate.Value.AddDays(6) >= this.OrgTimeNow.Date)
                    {
                        p.FromDate = p.FromDate.Value.AddDays(-7);
                    }

                    // ToDate is always six days after FromDate, giving a full seven-day week.
                    p.ToDate = p.FromDate.Value.AddDays(6);

                    break;

                case PREVIOUS_MONTH:
                    DateTime monthAgo = OrgTimeNow.Date.AddMonths(-1);
                    p.FromDate = new DateTime(monthAgo.Year, monthAgo.Month, 1);
                    // ToDate is the day before the first of the current month, so the range always
                    // covers the whole previous month. For example, any day in March gives 1 Feb
                    // to 28 or 29 Feb.
                    p.ToDate = new DateTime(OrgTimeNow.Year, OrgTimeNow.Month, 1).AddDays(-1);
                    break;

                case SEASON_TO_DATE:
                    // Without a current season start, FromDate stays null and ToDate stays
                    // yesterday.
                    if (CurrentSeasonStartDate == null)
                        break;
                    // On the season's first day there is no "to date" yet, so the whole previous
                    // season is returned instead. FromDate is null if PreviousSeasonStartDate is
                    // not set.
                    if (CurrentSeasonStartDate.Value.Date == OrgTimeNow.Date)
                    {
                        p.FromDate = PreviousSeasonStartDate;
                        p.ToDate = Convert.ToDateTime(CurrentSeasonStartDate)
                            .AddDays(-1);
                    }
                    else
                        p.FromDate = CurrentSeasonStartDate;

                    break;
                case PREVIOUS_SEASON:
                    // Only the previous start is checked here. The end date is derived from
                    // CurrentSeasonStartDate.
                    if (PreviousSeasonStartDate == null)
                        break;
                    p.FromDate = PreviousSeasonStartDate;
                    p.ToDate = Convert.ToDateTime(CurrentSeasonStartDate)
                        .AddDays(-1);
                    break;

                case YEAR_TO_DATE:
                    // The year is taken from yesterday, so on 1 January this covers the whole
                    // previous year.
                    p.FromDate = new DateTime(p.ToDate.Value.Year, 1, 1);
                    break;

                case ONE_MONTH:
                    // This gives one month ending yesterday, inclusive. For example, yesterday 10
                    // May gives 11 Apr.
                    p.FromDate = p.ToDate.Value.AddMonths(-1).AddDays(1);
                    break;

                case LAST_NUM_MONTHS:
                    // The range goes back Months - 1 months, then snaps to the 1st. For example,
                    // yesterday 10 May with Months 3 gives 1 Mar. Months 1 means month to date.
                    p.FromDate = p.ToDate.Value.AddMonths(-(this.Months - 1));
                    p.FromDate = new DateTime(p.FromDate.Value.Year, p.FromDate.Value.Month, 1);
                    break;

                case SELECTED_DATES:
                    // Either date is null when the constructor string did not parse.
                    p.FromDate = EnteredFromDate;
                    p.ToDate = EnteredToDate;
                    break;

                case SAME_PREVIOUS_N_DAY_PERIOD:
                    if (PreviousFromDate == null || PreviousToDate == null)
                        throw new System.ArgumentNullException("PreviousPeriodControlID");
                    // This shifts both ends back by Days, so the range length is unchanged.
                    p.FromDate = PreviousFromDate.Value.AddDays(-this.Days);
                    p.ToDate = PreviousToDate.Value.AddDays(-this.Days);

                    break;

                case SAME_PREVIOUS_N_WEEK_PERIOD:
                    if (PreviousFromDate == null || PreviousToDate == null)
                        throw new System.ArgumentNullException("PreviousPeriodControlID");
                    // This shifts both ends back by Weeks times 7 days, so weekdays line up.
                    p.FromDate = PreviousFromDate.Value.AddDays(-this.Weeks * 7);
                    p.ToDate = PreviousToDate.Value.AddDays(-this.Weeks * 7);

                    break;

                case YESTERDAY:
                    p.FromDate = OrgTimeNow.Date.AddDays(-1);
                    p.ToDate = OrgTimeNow.Date.AddDays(-1);
                    break;
                case TODAY:
                    p.FromDate = OrgTimeNow.Date;
                    p.ToDate = OrgTimeNow.Date;
                    break;

                case LAST_DAY_OF_FIRST_SALES_PERIOD:
                    // This is a single day, the previous period's end date, and it is null when
                    // that date is not set.
                    p.ToDate = PreviousToDate;
                    p.FromDate = PreviousToDate;
                    break;

                case LAST_DAY_OF_PREVIOUS_MONTH:
                    p.ToDate = new DateTime(OrgTimeNow.Year, OrgTimeNow.Month, 1).AddDays(-1);
                    p.FromDate = p.ToDate;
                    break;
                case LAST_DAY_OF_PREVIOUS_SEASON:
                    if (CurrentSeasonStartDate == null)
                        break;
                    // The day before the current season's start is treated as the last day of the
                    // previous season.
                    p.FromDate = Convert.ToDateTime(CurrentSeasonStartDate).AddDays(-1);
                    p.ToDate = Convert.ToDateTime(CurrentSeasonStartDate).AddDays(-1);
                    break;

                case LAST_DAY_OF_PREVIOUS_YEAR:
                    p.ToDate = new DateTime(OrgTimeNow.Year - 1, 12, 31);
                    p.FromDate = p.ToDate;
                    break;

                case SELECTED_DATE:
                    p.ToDate = EnteredToDate;
                    p.FromDate = p.ToDate;
                    break;

                case YEAR_TO_LAST_MONTH:
                    // ToDate is the last day of the previous month. Its year drives FromDate, so
                    // in January this covers the whole previous year.
                    p.ToDate = new DateTime(OrgTimeNow.Year, OrgTimeNow.Month, 1).AddDays(-1);
                    p.FromDate = new DateTime(p.ToDate.Value.Year, 1, 1);
                    break;

                case SELECTED_MONTH:
                    // This requires EnteredFromDate. Reading Value on a null nullable throws
                    // InvalidOperationException.
                    p.FromDate = new DateTime(EnteredFromDate.Value.Year, EnteredFromDate.Value.Month, 1);
                    // Adding a month to the 1st and stepping back a day gives the month's last
                    // day, including 29 February in leap years.
                    p.ToDate = new DateTime(EnteredFromDate.Value.Year, EnteredFromDate.Value.Month, 1).AddMonths(1).AddDays(-1);
                    break;

                default:
                    return new Period();
            }

            return p;
        }
    }
}
