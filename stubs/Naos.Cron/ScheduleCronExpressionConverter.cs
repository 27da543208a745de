// Stand-in for Naos.Cron (not served here): reads a five-field cron expression into the schedule
// it describes.
using System;
using System.Linq;

namespace Naos.Cron
{
    public static class ScheduleCronExpressionConverter
    {
        /// <summary>
        /// Returns a daily, weekly, monthly or yearly schedule, or null when the expression is not
        /// five fields of numbers, comma lists and "*" in one of those shapes. Ranges are left to
        /// ThrowIfInvalid.
        /// </summary>
        public static ScheduleBase FromCronExpression(string cronExpression)
        {
            var fields = cronExpression.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length != 5 || !int.TryParse(fields[0], out var minute) || !int.TryParse(fields[1], out var hour))
            {
                return null;
            }

            var daysOfMonth = ReadList(fields[2]);
            var months = ReadList(fields[3]);
            var daysOfWeek = ReadList(fields[4]);
            if (daysOfMonth == null || months == null || daysOfWeek == null)
            {
                return null;
            }

            ScheduleBase result;
            if (daysOfMonth.Length == 0 && months.Length == 0 && daysOfWeek.Length == 0)
            {
                result = new DailyScheduleInUtc();
            }
            else if (daysOfMonth.Length == 0 && months.Length == 0)
            {
                result = new WeeklyScheduleInUtc { DaysOfWeek = daysOfWeek.Select(_ => (DayOfWeek)_).ToArray() };
            }
            else if (daysOfMonth.Length > 0 && months.Length == 0 && daysOfWeek.Length == 0)
            {
                result = new MonthlyScheduleInUtc { DaysOfMonth = daysOfMonth };
            }
            else if (daysOfMonth.Length > 0 && daysOfWeek.Length == 0)
            {
                result = new YearlyScheduleInUtc { DaysOfMonth = daysOfMonth, MonthsOfYear = months.Select(_ => (MonthOfYear)_).ToArray() };
            }
            else
            {
                return null;
            }

            result.Hour = hour;
            result.Minute = minute;
            return result;
        }

        /// <summary>
        /// "*" gives an empty list, a comma list of numbers its values, anything else null.
        /// </summary>
        private static int[] ReadList(string field)
        {
            if (field == "*")
            {
                return new int[0];
            }

            var parts = field.Split(',');
            var values = new int[parts.Length];
            for (var i = 0; i < parts.Length; i++)
            {
                if (!int.TryParse(parts[i], out values[i]))
                {
                    return null;
                }
            }

            return values;
        }
    }
}
