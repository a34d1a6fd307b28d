/*
 * Maps the recurrence rule of an IT planner checklist to its table. The start time, buffer, end
 * option, cycle option, status and the seven weekday flags always need values. The Daily, Weekly,
 * Monthly and Yearly fields are nullable, so a row can leave the fields of the other cycles empty.
 */
using Bradefen.Data.Entities.ItPlanner;
using Bradefen.Interfaces.ChecklistArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.ItPlanner;

/// <summary>
/// When an IT planner checklist recurs. Names chosen here: table RBChecklistRecurrences after RBChecklistWorkplans (the
/// older ChecklistRecurrence table belongs to the checklists of the checklist area), columns after the properties.
/// </summary>
public class RBChecklistRecurrenceMaps : ClassMap<RBChecklistRecurrence>
{
    /// <summary>
    /// The class derives from ClassMap rather than BaseMaps, so the key I3D is declared in this
    /// constructor.
    /// </summary>
    public RBChecklistRecurrenceMaps()
    {
        Table("RBChecklistRecurrences");
        Id(x => x.I3D);
        Map(x => x.StartDateTime);
        Map(x => x.BufferInMinutes);
        // EndAfterAmountCreatedChecklists and EndDateTime are both nullable, but EndDateOption,
        // stored through its custom type, is not.
        Map(x => x.EndDateOption).CustomType<ChecklistRecurrenceEndDateOption>();
        Map(x => x.EndAfterAmountCreatedChecklists).Nullable();
        Map(x => x.EndDateTime).Nullable();
        Map(x => x.CycleOption).CustomType<ChecklistRecurrenceCycleOption>();
        Map(x => x.Status);
        Map(x => x.DefaultChecklistI3D).Nullable();
        // Each weekday has its own non-nullable column instead of one combined flag value.
        Map(x => x.Monday);
        Map(x => x.Tuesday);
        Map(x => x.Wednesday);
        Map(x => x.Thursday);
        Map(x => x.Friday);
        Map(x => x.Saturday);
        Map(x => x.Sunday);
        Map(x => x.DailyOption).CustomType<ChecklistRecurrenceDailyOption>().Nullable();
        Map(x => x.DailySeed).Nullable();
        Map(x => x.WeeklySeed).Nullable();
        Map(x => x.MonthlyOption).CustomType<ChecklistRecurrenceMonthlyOption>().Nullable();
        Map(x => x.MonthlyDayFromMonth).Nullable();
        Map(x => x.MonthlySeed).Nullable();
        Map(x => x.MonthlyDaySeedOption).CustomType<ChecklistRecurrenceDaySeedOption>().Nullable();
        Map(x => x.MonthlyDayOption).CustomType<ChecklistRecurrenceDayOption>().Nullable();
        Map(x => x.YearlyOption).CustomType<ChecklistRecurrenceYearlyOption>().Nullable();
        Map(x => x.YearlySeed).Nullable();
        Map(x => x.YearlyDayFromMonth).Nullable();
        // YearlyMonth goes through the Month custom type and, like the other yearly fields, may be
        // null.
        Map(x => x.YearlyMonth).CustomType<Month>().Nullable();
        Map(x => x.YearlyDaySeedOption).CustomType<ChecklistRecurrenceDaySeedOption>().Nullable();
        Map(x => x.YearlyDayOption).CustomType<ChecklistRecurrenceDayOption>().Nullable();
    }
}
