/*
 * Recurrence rule for checklists: a start time, a buffer, an end condition and a cycle kind, plus
 * nullable per-cycle settings that matter only for the chosen cycle. GetNextStartDateTime
 * dispatches on CycleOption to one private helper per cycle, and each helper works out the next
 * start from the previous one. Any cycle or sub-option without a branch returns the date
 * unchanged. The daily and monthly helpers throw a plain Exception when a setting they need is
 * null.
 */
using Bradefen.Core.Extensions;
using Bradefen.Interfaces.ChecklistArea;
using System;

namespace Bradefen.Data.Entities.ItPlanner
{
    [Serializable]
    public class RBChecklistRecurrence
    {
        public virtual int I3D { get; set; }

        public virtual DateTime StartDateTime { get; set; }

        public virtual int BufferInMinutes { get; set; }

        public virtual ChecklistRecurrenceEndDateOption EndDateOption { get; set; }
        public virtual int? EndAfterAmountCreatedChecklists { get; set; }
        public virtual DateTime? EndDateTime { get; set; }

        public virtual ChecklistRecurrenceCycleOption CycleOption { get; set; }

        public virtual int Status { get; set; }

        public virtual int? DefaultChecklistI3D { get; set; }

        public virtual bool Monday { get; set; }
        public virtual bool Tuesday { get; set; }
        public virtual bool Wednesday { get; set; }
        public virtual bool Thursday { get; set; }
        public virtual bool Friday { get; set; }
        public virtual bool Saturday { get; set; }
        public virtual bool Sunday { get; set; }

        public virtual ChecklistRecurrenceDailyOption? DailyOption { get; set; }
        public virtual int? DailySeed { get; set; }
        public virtual int? WeeklySeed { get; set; }

        public virtual ChecklistRecurrenceMonthlyOption? MonthlyOption { get; set; }
        public virtual int? MonthlyDayFromMonth { get; set; }
        public virtual int? MonthlySeed { get; set; }
        public virtual ChecklistRecurrenceDaySeedOption? MonthlyDaySeedOption { get; set; }
        public virtual ChecklistRecurrenceDayOption? MonthlyDayOption { get; set; }


        public virtual ChecklistRecurrenceYearlyOption? YearlyOption { get; set; }
        public virtual int? YearlySeed { get; set; }
        public virtual int? YearlyDayFromMonth { get; set; }
        public virtual Month? YearlyMonth { get; set; }
        public virtual ChecklistRecurrenceDaySeedOption? YearlyDaySeedOption { get; set; }
        public virtual ChecklistRecurrenceDayOption? YearlyDayOption { get; set; }

        /// <summary>
        /// To step through a series, pass each result back in as the next lastStartDateTime. A
        /// CycleOption with no case, including an undefined enum value, returns the input
        /// unchanged.
        /// </summary>
        public DateTime GetNextStartDateTime(DateTime lastStartDateTime)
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
                default:
                    break;
            }
            return lastStartDateTime;
        }

        /// <summary>
        /// EverySetDay adds DailySeed whole days and keeps the time of day, so 3 May 08:00 with
        /// seed 2 gives 5 May 08:00. A null or any other DailyOption returns the input unchanged.
        /// </summary>
        private DateTime GetNextDailyStartDateTime(DateTime lastStartDateTime)
        {
            switch (DailyOption)
            {
                case ChecklistRecurrenceDailyOption.EverySetDay:

                    // The seed is checked only in this branch, so EveryWorkday works with
                    // DailySeed null.
                    if (!DailySeed.HasValue)
                    {
                        throw new Exception("The property DailySeed is not set");
                    }

                    lastStartDateTime = lastStartDateTime.AddDays(DailySeed.Value);

                    break;
                case ChecklistRecurrenceDailyOption.EveryWorkday:
                    // The AddBusinessDays extension decides what counts as a business day.
                    lastStartDateTime = lastStartDateTime.AddBusinessDays(1);
                    break;
                default:
                    break;
            }

            return lastStartDateTime;
        }
        private DateTime GetNextWeeklyStartDateTime(DateTime lastStartDateTime)
        {
            return lastStartDateTime;
        }

        private DateTime GetNextMonthlyStartDateTime(DateTime lastStartDateTime)
        {
            // All three checks run before the option is read, so VariableDay also throws when
            // MonthlyDayFromMonth or MonthlySeed is null.
            if (!MonthlyDayFromMonth.HasValue)
            {
                throw new Exception("The property MonthlyDayFromMonth is not set");
            }
            if (!MonthlySeed.HasValue)
            {
                throw new Exception("The property MonthlySeed is not set");
            }
            if (!MonthlyOption.HasValue)
            {
                throw new Exception("The property MonthlyOption is not set");
            }

            switch (MonthlyOption)
            {
                case ChecklistRecurrenceMonthlyOption.StaticDay:

                    // Anchors at the 1st of the month and keeps hour, minute and second.
                    // Milliseconds are dropped and Kind becomes Unspecified, because this
                    // constructor takes neither.
                    var nextStartDate = new DateTime(lastStartDateTime.Year, lastStartDateTime.Month, 1, lastStartDateTime.Hour, lastStartDateTime.Minute, lastStartDateTime.Second);

                    // Advance by MonthlySeed months only once the target day is reached, or when
                    // the previous start fell on the month's last day; otherwise the target day of
                    // the same month is returned. With day 15 and seed 2, a previous start of 10
                    // Jan gives 15 Jan, and 20 Jan gives 15 Mar. The last-day test covers clamped
                    // dates: with day 31, a previous start of 28 Feb 2023 moves on to 31 Mar.
                    if(lastStartDateTime.Day >= MonthlyDayFromMonth.Value || DateTime.DaysInMonth(lastStartDateTime.Year, lastStartDateTime.Month) == lastStartDateTime.Day)
                    {
                        // Adding months to the 1st never needs clamping, since every month has a
                        // 1st.
                        nextStartDate = nextStartDate.AddMonths(MonthlySeed.Value);
                    }

                    var daysInMonth = DateTime.DaysInMonth(nextStartDate.Year, nextStartDate.Month);

                    // Clamp to the month's length. With day 31 and seed 1, a previous start of 31
                    // Jan 2023 reaches 1 Feb; February has 28 days, so the result is 28 Feb.
                    if (daysInMonth < MonthlyDayFromMonth.Value) //last day of month
                    {
                        lastStartDateTime = nextStartDate.AddDays(daysInMonth - 1);
                    }
                    else
                    {
                        // The count starts from the 1st, hence the minus one: day 15 adds 14 days.
                        lastStartDateTime = nextStartDate.AddDays(MonthlyDayFromMonth.Value - 1);
                    }
                    break;
                case ChecklistRecurrenceMonthlyOption.VariableDay:
                    break;
                default:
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
