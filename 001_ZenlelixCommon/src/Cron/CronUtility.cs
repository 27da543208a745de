/*
 * Translates between cron expression strings and editable schedule objects built on the Naos.Cron
 * schedule types, and computes next run times with NCrontab. GetCronSchedule parses a string into
 * a Naos schedule, validates it, picks the matching wrapper class from ScheduleConverter and
 * copies the schedule's fields into it. Each wrapper keeps flat Hour, Minute and day fields. Its
 * ToCronExpression rebuilds a Naos schedule from those fields, validates it and renders the string
 * again. GetNextOccurence then parses that string with NCrontab, so an expression has to be
 * accepted by both libraries.
 */
using Naos.Cron;
using NCrontab;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenlelix.Common.Cron
{
    public static class CronUtility
    {
        /// <summary>
        /// Maps each supported Naos schedule type to a factory for its wrapper. The lookup uses the
        /// exact runtime type, so only yearly, monthly, weekly and daily schedules are supported.
        /// Any other parsed type ends in NotSupportedException.
        /// </summary>
        private static readonly Dictionary<Type, Func<ICronSchedule>> ScheduleConverter = new Dictionary<Type, Func<ICronSchedule>>
        {
            { typeof(YearlyScheduleInUtc), () => new AnnualCronSchedule() },
            { typeof(MonthlyScheduleInUtc), () => new MonthlyCronSchedule() },
            { typeof(WeeklyScheduleInUtc), () => new WeeklyCronSchedule() },
            { typeof(DailyScheduleInUtc), () => new DailyCronSchedule() },
        };

        public static ICronSchedule GetCronSchedule(string cronExpression)
        {
            // Null, empty and whitespace-only input all raise ArgumentNullException rather than
            // FormatException.
            if (string.IsNullOrWhiteSpace(cronExpression))
            {
                throw new ArgumentNullException(nameof(cronExpression));
            }

            var schedule = ScheduleCronExpressionConverter.FromCronExpression(cronExpression);
            // A null result from the converter is reported as an unsupported format, not as a null
            // argument.
            if (schedule == null)
            {
                throw new FormatException("Unsupported format of cron expression: " + cronExpression);
            }

            // Validation runs before the type lookup, so an invalid expression of a supported kind
            // fails here.
            schedule.ThrowIfInvalid();

            var type = schedule.GetType();
            if (!ScheduleConverter.ContainsKey(type))
            {
                throw new NotSupportedException(string.Format("The type {0} is not supported", type));
            }

            // A new wrapper is created on every call. The Naos schedule reaches it through the
            // interface's object-typed ApplySchedule.
            var result = ScheduleConverter[type].Invoke();
            result.ApplySchedule(schedule);
            return result;
        }

        public static DateTime GetNextOccurence(ICronSchedule schedule, DateTime dateTime)
        {
            // Goes through the wrapper's own ToCronExpression, so its Naos validation runs before
            // NCrontab parses the string.
            return GetNextOccurence(schedule.ToCronExpression(), dateTime);
        }

        public static DateTime GetNextOccurence(string cronExpression, DateTime dateTime)
        {
            // A string that CrontabSchedule.Parse rejects throws here. The result is the first
            // matching time after dateTime.
            var crontabSchedule = CrontabSchedule.Parse(cronExpression);
            return crontabSchedule.GetNextOccurrence(dateTime);
        }
    }


    public abstract partial class CronSchedule<T> : ICronSchedule
        where T : ScheduleBase
    {
        /// <summary>
        /// Typed counterpart of the interface's object-typed ApplySchedule. Each subclass copies
        /// the fields it keeps from its Naos schedule type.
        /// </summary>
        public abstract void ApplySchedule(T schedule);
        public abstract string ToCronExpression();
    }

    public class MonthlyCronSchedule : CronSchedule<MonthlyScheduleInUtc>
    {
        public int Hour { get; set; }
        public int Minute { get; set; }
        /// <summary>
        /// Starts at 1, so a new instance can render an expression before ApplySchedule is ever
        /// called.
        /// </summary>
        public int DayOfMonth { get; set; } = 1;
        public override void ApplySchedule(MonthlyScheduleInUtc schedule)
        {
            if (schedule == null)
            {
                throw new ArgumentNullException(nameof(schedule));
            }

            Hour = schedule.Hour;
            Minute = schedule.Minute;
            // Only the first listed day is kept, so a schedule on days 1 and 15 comes back as day
            // 1 only. With no days listed, 0 is stored.
            DayOfMonth = schedule.DaysOfMonth?.Length > 0
                ? schedule.DaysOfMonth.FirstOrDefault()
                : 0;
        }

        public override string ToCronExpression()
        {
            var monthlyScheduleInUtc = new MonthlyScheduleInUtc
            {
                Hour = Hour,
                Minute = Minute,
                DaysOfMonth = new[] { DayOfMonth }
            };
            // Values set directly on the properties are checked by Naos.Cron here, before a string
            // is produced.
            monthlyScheduleInUtc.ThrowIfInvalid();

            return monthlyScheduleInUtc.ToCronExpression();
        }
    }

    public class WeeklyCronSchedule : CronSchedule<WeeklyScheduleInUtc>
    {
        public int Hour { get; set; }
        public int Minute { get; set; }
        /// <summary>
        /// Starts as an empty sequence rather than null, because ToCronExpression throws when this
        /// is null.
        /// </summary>
        public IEnumerable<DayOfWeek> DaysOfWeek { get; set; } = new DayOfWeek[] { };

        public override void ApplySchedule(WeeklyScheduleInUtc schedule)
        {
            if (schedule == null)
            {
                throw new ArgumentNullException(nameof(schedule));
            }

            Hour = schedule.Hour;
            Minute = schedule.Minute;
            // A null day list from the parsed schedule is stored as empty, which keeps DaysOfWeek
            // non-null.
            DaysOfWeek = schedule.DaysOfWeek ?? new DayOfWeek[] { };
        }

        public override string ToCronExpression()
        {
            if (DaysOfWeek == null)
            {
                throw new NullReferenceException("Property DaysOfWeek can not be null");
            }

            var weeklySchedule = new WeeklyScheduleInUtc
            {
                Hour = Hour,
                Minute = Minute,
                DaysOfWeek = DaysOfWeek.ToArray(),
            };
            weeklySchedule.ThrowIfInvalid();
            return weeklySchedule.ToCronExpression();
        }
    }

    /// <summary>
    /// Keeps only the time of day. ApplySchedule copies Hour and Minute and nothing else.
    /// </summary>
    public class DailyCronSchedule : CronSchedule<DailyScheduleInUtc>
    {
        public int Hour { get; set; }
        public int Minute { get; set; }

        public override void ApplySchedule(DailyScheduleInUtc schedule)
        {
            if (schedule == null)
            {
                throw new ArgumentNullException(nameof(schedule));
            }

            Hour = schedule.Hour;
            Minute = schedule.Minute;
        }

        public override string ToCronExpression()
        {
            var dailySchedule = new DailyScheduleInUtc
            {
                Hour = Hour,
                Minute = Minute,
            };
            dailySchedule.ThrowIfInvalid();
            return dailySchedule.ToCronExpression();
        }
    }

    public class AnnualCronSchedule : CronSchedule<YearlyScheduleInUtc>
    {
        public int Hour { get; set; }
        public int Minute { get; set; }

        public int DayOfMonth { get; set; } = 1;
        public int MonthOfYear { get; set; } = 1;
        public override void ApplySchedule(YearlyScheduleInUtc schedule)
        {
            if (schedule == null)
            {
                throw new ArgumentNullException(nameof(schedule));
            }

            Hour = schedule.Hour;
            Minute = schedule.Minute;
            // As in the monthly wrapper, only the first day and the first month survive, and an
            // empty list gives 0.
            DayOfMonth = schedule.DaysOfMonth?.Length > 0
                ? schedule.DaysOfMonth.FirstOrDefault()
                : 0;
            // Stores the integer value of the Naos MonthOfYear enum. ToCronExpression casts it
            // back.
            MonthOfYear = schedule.MonthsOfYear?.Length > 0
                ? (int)schedule.MonthsOfYear.FirstOrDefault()
                : 0;
        }

        public override string ToCronExpression()
        {
            var yearlyScheduleInUtc = new YearlyScheduleInUtc
            {
                Hour = Hour,
                Minute = Minute,
                DaysOfMonth = new[] { DayOfMonth },
                MonthsOfYear = new[] { (MonthOfYear)MonthOfYear },
            };
            yearlyScheduleInUtc.ThrowIfInvalid();
            return yearlyScheduleInUtc.ToCronExpression();
        }
    }
}
