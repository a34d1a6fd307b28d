/*
 * Formats a TimeSpan as a duration such as "2 Tage 03:04:05", choosing the singular "Tag" for
 * exactly one day and omitting the day part below one day. It also truncates a span to whole
 * seconds.
 */
using System;

namespace Bradefen.Core.Extensions
{
    public static class TimeSpanExtensions
    {
        /// <summary>
        /// Humanize the duration
        /// </summary>
        public static string ToReadableDuration(this TimeSpan timeSpan)
        {
            if (timeSpan < TimeSpan.Zero)
            {
                // Custom TimeSpan formats print no sign, so a literal "- " is added. For example,
                // -1.02:00:00 gives "- 1 Tag 02:00:00".
                if (timeSpan.Days < -1)
                    return timeSpan.ToString(@"\-\ d\ \T\a\g\e\ hh\:mm\:ss");
                else if (timeSpan.Days == -1)
                    return timeSpan.ToString(@"\-\ d\ \T\a\g\ hh\:mm\:ss");
                else
                    return timeSpan.ToString(@"\-\ hh\:mm\:ss");
            }
            else
            {
                if (timeSpan.Days > 1)
                    return timeSpan.ToString(@"d\ \T\a\g\e\ hh\:mm\:ss");
                else if (timeSpan.Days == 1)
                    return timeSpan.ToString(@"d\ \T\a\g\ hh\:mm\:ss");
                else
                    return timeSpan.ToString(@"hh\:mm\:ss");
            }
        }

        /// <summary>
        /// Drops milliseconds and smaller ticks, e.g. 00:00:01.5 becomes 00:00:01.
        /// </summary>
        public static TimeSpan IgnoreMilliseconds(this TimeSpan self)
        {
            return new TimeSpan(self.Days, self.Hours, self.Minutes, self.Seconds);
        }
    }
}
