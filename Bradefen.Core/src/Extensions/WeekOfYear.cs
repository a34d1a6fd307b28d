/*
 * Turns a year and calendar week into the week's start and end, using the current culture's first
 * weekday and week rule. The end is six days after the start, at 23:59:59.
 */
using System;
using System.Globalization;

namespace Bradefen.Core.Extensions
{
    public class WeekOfYear
    {
        public int CalendarWeek { get; }
        public DateTime FirstDayOfWeek { get; }
        public DateTime LastDayOfWeek { get; }

        public WeekOfYear(int year, int calendarWeek)
        {
            CalendarWeek = calendarWeek;
            FirstDayOfWeek = FirstDateOfWeek(year, calendarWeek, CultureInfo.CurrentCulture);
            var lastDay = FirstDayOfWeek.AddDays(6);
            LastDayOfWeek = new DateTime(lastDay.Year, lastDay.Month, lastDay.Day, 23, 59, 59);
        }

        private DateTime FirstDateOfWeek(int year, int weekOfYear, System.Globalization.CultureInfo cultureInfo)
        {
            DateTime jan1 = new DateTime(year, 1, 1);
            // This is zero or negative, so the result is the culture's week start on or before
            // 1 January. That may fall in the previous year.
            int daysOffset = (int)cultureInfo.DateTimeFormat.FirstDayOfWeek - (int)jan1.DayOfWeek;
            if (daysOffset > 0)
            {
                daysOffset -= 7;
            }
            DateTime firstMonday = jan1.AddDays(daysOffset);

            var calendar = cultureInfo.Calendar;
            int firstWeek = calendar.GetWeekOfYear(jan1, cultureInfo.DateTimeFormat.CalendarWeekRule, cultureInfo.DateTimeFormat.FirstDayOfWeek);

            // For example, with a Monday start, 1 Jan 2021 falls on a Friday, so the start
            // computed above is 28 Dec 2020. Under the four-day rule 1 Jan is in week 53, so week
            // 1 adds seven days and gives 4 Jan. When 1 Jan is in week 1, the count drops by one,
            // so week 1 returns that start itself.
            if (firstWeek <= 1)
            {
                weekOfYear -= 1;
            }

            return firstMonday.AddDays(weekOfYear * 7);
        }

        public override string ToString()
        {
            return CalendarWeek.ToString() + "/" + FirstDayOfWeek.Year.ToString();
        }
    }
}
