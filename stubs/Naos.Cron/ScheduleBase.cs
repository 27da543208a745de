// Stand-in for Naos.Cron (not served here): the base of the schedules, with the checks they share.
using System;
using System.Linq;

namespace Naos.Cron
{
    public abstract class ScheduleBase
    {
        public int Hour { get; set; }

        public int Minute { get; set; }

        /// <summary>
        /// Throws ArgumentException when a field is out of range or a list is empty.
        /// </summary>
        public virtual void ThrowIfInvalid()
        {
            ThrowIfOutOfRange(nameof(Hour), new[] { Hour }, 0, 23);
            ThrowIfOutOfRange(nameof(Minute), new[] { Minute }, 0, 59);
        }

        /// <summary>
        /// Builds the five-field expression: minute, hour, days of month, months, days of week.
        /// </summary>
        public abstract string ToCronExpression();

        protected string ToCronExpression(string daysOfMonth, string months, string daysOfWeek)
        {
            return string.Join(" ", Minute, Hour, daysOfMonth, months, daysOfWeek);
        }

        protected static string List<T>(T[] values)
        {
            return string.Join(",", values.Select(_ => Convert.ToInt32(_)));
        }

        protected static void ThrowIfOutOfRange(string name, int[] values, int min, int max)
        {
            if (values == null || values.Length == 0)
            {
                throw new ArgumentException(name + " must hold at least one value", name);
            }

            if (values.Any(_ => _ < min || _ > max))
            {
                throw new ArgumentException(string.Format("{0} must be from {1} to {2}", name, min, max), name);
            }
        }
    }
}
