/*
 * Calendar helpers for month boundaries, Monday-to-Sunday week boundaries, and lists of days
 * picked by weekday, by workday or by range. Week boundaries come from the GetPreviousDayOfWeek
 * and GetNextDayOfWeek extensions. The lists are built by enumerating day numbers or day steps and
 * filtering them with LINQ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Core.Extensions;

namespace Bradefen.Controls.Helper
{
    public static class DateTimeHelper
    {
        public static DateTime GetFirstDayOfMonth(DateTime date)
        {
            // The time of day is dropped, giving midnight with an unspecified DateTimeKind.
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime GetFirstDayOfMonth(int year, int month)
        {
            return new DateTime(year, month, 1);
        }

        public static DateTime GetLastDayOfMonth(DateTime date)
        {
            // DaysInMonth handles leap years, so a leap-year February ends on the 29th.
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        public static DateTime GetFirstDayOfWeek(DateTime date)
        {
            return date.GetPreviousDayOfWeek(DayOfWeek.Monday);
        }

        public static DateTime GetLastDayOfWeek(DateTime date)
        {
            return date.GetNextDayOfWeek(DayOfWeek.Sunday);
        }

        public static DateTime GetLastDayOfWorkWeek(DateTime date)
        {
            return date.GetNextDayOfWeek(DayOfWeek.Friday);
        }

        public static IList<DateTime> GetDaysInMonth(int year, int month, DayOfWeek day)
        {
            var daysInMonth = DateTime.DaysInMonth(year, month);
            return Enumerable.Range(1, daysInMonth)
                .Select(f => new DateTime(year, month, f))
                .Where(f => f.DayOfWeek == day)
                .ToList();
        }

        public static IList<DateTime> GetDaysInWeek(DateTime date)
        {
            return GetDaysInWeek(date.Year, date.Month, date.Day);
        }

        public static IList<DateTime> GetDaysInWeek(int year, int month, int day)
        {
            // The week is the Monday found here plus the next six days; the date it starts from is
            // built from year, month and day only, so its time is midnight.
            var firstDayOfWeek = new DateTime(year, month, day).GetPreviousDayOfWeek(DayOfWeek.Monday);
            return Enumerable.Range(0, 7)
                .Select(f => firstDayOfWeek.AddDays(f))
                .ToList();
        }

        public static IList<DateTime> GetWorkDaysInRange(DateTime startTime, DateTime endTime)
        {
            return GetDaysInRange(startTime, endTime)
                .Where(f => f.DayOfWeek != DayOfWeek.Sunday
                            && f.DayOfWeek != DayOfWeek.Saturday)
                .ToList();
        }

        /// <summary>
        /// Returns a list of the dates between startDate and endDate with the time set to start of the day (00:00:00.000)
        /// </summary>
        public static IList<DateTime> GetDaysInRange(DateTime startDate, DateTime endDate)
        {
            // The two dates may come in either order; the earlier one is used as the start.
            var refDates = new List<DateTime> { startDate, endDate };
            startDate = refDates.Min().StartOfDay();
            // Stepping from the start of the first day to the end of the last makes the last date
            // count, whatever the two times of day were.
            endDate = refDates.Max().EndOfDay();

            var dates = new List<DateTime>();
            for (var searchDate = startDate; searchDate <= endDate; searchDate = searchDate.AddDays(1))
            {
                dates.Add(searchDate);
            }

            return dates.Select(f => f.Date).ToList();
        }

        /// <summary>
        /// Walks back a day at a time from self, including self, and stops once mondaysCount
        /// Mondays are found, newest first, each keeping self's time of day. A count of zero or
        /// less still returns self when it is a Monday.
        /// </summary>
        public static IList<DateTime> GetPreviousMondays(this DateTime self, int mondaysCount)
        {
            var dates = new List<DateTime>();

            // Get also today
            for (var i = 0; i < int.MaxValue; i++)
            {
                var date = self.AddDays(i * -1);

                if (date.DayOfWeek == DayOfWeek.Monday)
                {
                    dates.Add(date);
                }

                if (dates.Count >= mondaysCount)
                {
                    break;
                }
            }

            return dates;
        }

        /// <summary>
        /// Counts the monthly steps from from that stay on or before to, the start included. Equal
        /// dates give 1 and a later from gives 0. January 31 to February 28 of a non-leap year
        /// gives 2, because AddMonths clamps to the month's last day.
        /// </summary>
        public static int CountMonthsBetweenDates(DateTime from, DateTime to)
        {
            var months = 0;

            var date = from;
            while (date <= to)
            {
                date = date.AddMonths(1);
                months++;
            }

            return months;
        }
    }
}
