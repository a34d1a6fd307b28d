using System;

namespace Bradefen.Core.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The given weekday on or before the date (the date itself when it falls on that day); the time of day is kept.
        /// </summary>
        public static DateTime GetPreviousDayOfWeek(this DateTime self, DayOfWeek dayOfWeek)
        {
            var days = ((int)self.DayOfWeek - (int)dayOfWeek + 7) % 7;
            return self.AddDays(-days);
        }

        /// <summary>
        /// The given weekday on or after the date (the date itself when it falls on that day); the time of day is kept.
        /// </summary>
        public static DateTime GetNextDayOfWeek(this DateTime self, DayOfWeek dayOfWeek)
        {
            var days = ((int)dayOfWeek - (int)self.DayOfWeek + 7) % 7;
            return self.AddDays(days);
        }

        /// <summary>
        /// The date at 00:00:00.000.
        /// </summary>
        public static DateTime StartOfDay(this DateTime self)
        {
            return self.Date;
        }

        /// <summary>
        /// The date at 23:59:59.999.
        /// </summary>
        public static DateTime EndOfDay(this DateTime self)
        {
            return self.Date.AddDays(1).AddMilliseconds(-1);
        }

        /// <summary>
        /// Moves by the given number of business days (Monday to Friday), skipping Saturdays and
        /// Sundays; a negative number moves back.
        /// </summary>
        public static DateTime AddBusinessDays(this DateTime self, int days)
        {
            int step = Math.Sign(days);
            for (int left = Math.Abs(days); left > 0;)
            {
                self = self.AddDays(step);
                if (self.DayOfWeek != DayOfWeek.Saturday && self.DayOfWeek != DayOfWeek.Sunday)
                    left--;
            }
            return self;
        }
    }
}
