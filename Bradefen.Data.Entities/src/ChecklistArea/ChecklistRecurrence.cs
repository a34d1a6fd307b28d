/*
 * Holds the settings of a repeating checklist schedule and works out the next start from the
 * previous one. GetNextStartDateTime picks a helper by CycleOption. Each helper reads only the
 * option, seed and day fields of its own cycle group and throws when a required field is null. The
 * helpers change no property of the entity, only their parameter, so a caller can feed each result
 * back in to walk through a series of starts.
 */
using System;
using System.Linq;
using Bradefen.Interfaces.ChecklistArea;
using Bradefen.Core.Extensions;

namespace Bradefen.Data.Entities.ChecklistArea
{
    public class ChecklistRecurrence
    {
        public virtual int I3D { get; set; }
        public virtual DateTime StartTime { get; set; }
        public virtual int BufferInMinutes { get; set; }
        public virtual DateTime StartDate { get; set; }
        public virtual ChecklistRecurrenceEndDateOption EndDateOption { get; set; }
        public virtual int? EndAfterAmountCreatedChecklists { get; set; }
        public virtual DateTime? EndDate { get; set; }
        public virtual ChecklistRecurrenceCycleOption CycleOption { get; set; }
        public virtual int Status { get; set; }
        public virtual Checklist DefaultChecklist { get; set; }

        //// daily options
        public virtual ChecklistRecurrenceDailyOption? DailyOption { get; set; }
        public virtual int? DailySeed { get; set; }

        //// weekly options
        public virtual int? WeeklySeed { get; set; }
        public virtual ChecklistRecurrenceWeekDays WeeklyDays { get; set; }

        //// monthly options
        public virtual ChecklistRecurrenceMonthlyOption? MonthlyOption { get; set; }
        public virtual int? MonthlyDayFromMonth { get; set; }
        public virtual int? MonthlySeed { get; set; }
        public virtual ChecklistRecurrenceDaySeedOption? MonthlyDaySeedOption { get; set; }
        public virtual ChecklistRecurrenceDayOption? MonthlyDayOption { get; set; }
        //// yearyl options
        public virtual ChecklistRecurrenceYearlyOption? YearlyOption { get; set; }
        public virtual int? YearlySeed { get; set; }
        public virtual int? YearlyDayFromMonth { get; set; }
        public virtual Month? YearlyMonth { get; set; }
        public virtual ChecklistRecurrenceDaySeedOption? YearlyDaySeedOption { get; set; }
        public virtual ChecklistRecurrenceDayOption? YearlyDayOption { get; set; }

        //// helper methods
        public virtual DateTime GetNextStartDateTime(DateTime lastStartDateTime)
        {
            switch (CycleOption)
            {
                case ChecklistRecurrenceCycleOption.Daily:
                    lastStartDateTime = GetNextDailyStartDateTime(lastStartDateTime);
                    break;
                case ChecklistRecurrenceCycleOption.Weekly:
                    lastStartDateTime = GetNextWeeklyStartDateTime(lastStartDateTime);
                    break;
                case ChecklistRecurrenceCycleOption.Monthly:
                    lastStartDateTime = GetNextMonthlyStartDateTime(lastStartDateTime);
                    break;
                case ChecklistRecurrenceCycleOption.Yearly:
                    lastStartDateTime = GetNextYearlyStartDateTime(lastStartDateTime);
                    break;
            }

            return lastStartDateTime;
        }

        /// <summary>
        /// With DailyOption unset the input comes back unchanged. EverySetDay adds DailySeed
        /// calendar days, so a seed of 3 moves Mon 08:00 to Thu 08:00; EveryWorkday takes one step
        /// through the AddBusinessDays extension.
        /// </summary>
        private DateTime GetNextDailyStartDateTime(DateTime lastStartDateTime)
        {
            if (DailyOption != null)
            {
                switch (DailyOption)
                {
                    case ChecklistRecurrenceDailyOption.EverySetDay:
                        if (DailySeed == null)
                        {
                            throw new Exception("The property DailySeed is not set");
                        }

                        lastStartDateTime = lastStartDateTime.AddDays(DailySeed.Value);
                        break;
                    case ChecklistRecurrenceDailyOption.EveryWorkday:
                        lastStartDateTime = lastStartDateTime.AddBusinessDays(1);
                        break;
                }
            }

            return lastStartDateTime;
        }

        /// <summary>
        /// Treats Sunday as the last day of a week: whenever a step lands on Sunday, the next step
        /// also skips WeeklySeed - 1 whole weeks. Example with only Monday checked and WeeklySeed
        /// 2: from a Monday the loop walks day by day to Sunday, then adds 1 + 7 = 8 days and stops
        /// on the Monday two weeks after the start.
        /// </summary>
        private DateTime GetNextWeeklyStartDateTime(DateTime lastStartDateTime)
        {
            // An empty set of days would keep the loop below from ending, so at least one
            // weekday must be checked.
            if(WeeklyDays == null || !Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().Any(d => WeeklyDays.DayOfWeekIsChecked(d)))
            {
                throw new Exception("The property WeeklyDays is not set");
            }

            if (WeeklySeed == null)
            {
                throw new Exception("The property WeeklySeed is not set");
            }

            // Starts one day after the last start, so the same day is never returned again. A last
            // start on Sunday closes a week, so the (WeeklySeed - 1) weeks in between are skipped.
            lastStartDateTime = lastStartDateTime.AddDays(lastStartDateTime.DayOfWeek == DayOfWeek.Sunday ? 1 + (7 * (WeeklySeed.Value - 1)) : 1);
            // Taken from the first step, so a first step that lands on an unchecked Sunday still
            // triggers the week skip on the loop's first pass.
            var sundayOccured = lastStartDateTime.DayOfWeek == DayOfWeek.Sunday;

            // Terminates because at least one weekday is checked, as ensured above; each pass
            // moves one day, plus the skipped weeks after a Sunday.
            while (!WeeklyDays.DayOfWeekIsChecked(lastStartDateTime.DayOfWeek))
            {
                var additionalDays = 1;

                if (sundayOccured)
                {
                    additionalDays += (7 * (WeeklySeed.Value - 1));
                }

                lastStartDateTime = lastStartDateTime.AddDays(additionalDays);
                sundayOccured = lastStartDateTime.DayOfWeek == DayOfWeek.Sunday;
            }

            return lastStartDateTime;
        }

        /// <summary>
        /// Requires all three monthly properties before looking at the option. Only StaticDay
        /// changes the date. It keeps the time of day, drops milliseconds and clamps the target day
        /// to the length of the chosen month.
        /// </summary>
        private DateTime GetNextMonthlyStartDateTime(DateTime lastStartDateTime)
        {
            if (MonthlyDayFromMonth == null)
            {
                throw new Exception("The property MonthlyDayFromMonth is not set");
            }

            if (MonthlySeed == null)
            {
                throw new Exception("The property MonthlySeed is not set");
            }

            if (MonthlyOption == null)
            {
                throw new Exception("The property MonthlyOption is not set");
            }

            DateTime indexDate;
            int dayCountSelectedMonth;

            switch (MonthlyOption)
            {
                case ChecklistRecurrenceMonthlyOption.StaticDay:

                    //// set to first day of last month
                    indexDate = new DateTime(lastStartDateTime.Year, lastStartDateTime.Month, 1, lastStartDateTime.Hour, lastStartDateTime.Minute, lastStartDateTime.Second);

                    // Moves to a later month when the configured day has been reached or the last
                    // start fell on the month's final day; otherwise the start stays in its month,
                    // so Jan 10 with day 15 gives Jan 15. The last-day test covers clamped starts:
                    // with day 31 and seed 1, Jan 31 gives Feb 28, and only this test sends Feb 28
                    // on to Mar 31 instead of returning Feb 28 again.
                    if (lastStartDateTime.Day >= MonthlyDayFromMonth.Value || DateTime.DaysInMonth(lastStartDateTime.Year, lastStartDateTime.Month) == lastStartDateTime.Day)
                    {
                        indexDate = indexDate.AddMonths(MonthlySeed.Value);
                    }

                    dayCountSelectedMonth = DateTime.DaysInMonth(indexDate.Year, indexDate.Month);

                    // A month shorter than the configured day falls back to its last day, reached
                    // by adding the day count minus one to the first.
                    if (dayCountSelectedMonth < MonthlyDayFromMonth.Value)
                    {
                        lastStartDateTime = indexDate.AddDays(dayCountSelectedMonth - 1);
                    }
                    else
                    {
                        lastStartDateTime = indexDate.AddDays(MonthlyDayFromMonth.Value - 1);
                    }

                    break;
            }

            return lastStartDateTime;
        }

        private DateTime GetNextYearlyStartDateTime(DateTime lastStartDateTime)
        {
            return lastStartDateTime;
        }
    }
}
