/*
 * Maps the recurrence hierarchy into one table. The base map holds the schedule columns every kind
 * shares. Each subclass map writes its kind number into RecurrenceType and adds its own columns,
 * which rows of other kinds leave empty. On load, NHibernate reads RecurrenceType to pick the
 * subclass to create.
 */
using Bradefen.Data.Entities.TaskManager.Recurrences;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TaskManager.Recurrences;

/// <summary>
/// When a planned task runs: one table TaskManagementRecurrence for all kinds of recurrence (statements
/// AddExecuteAfterTimeColumnToTaskManagementRecurrenceTable, ExtendTaskManagementRecurrence). Names chosen here: the kind in
/// the column RecurrenceType with the values of TaskManagementRecurrenceType (Daily 1 ... Yearly 4), the weekly days in table
/// TaskManagementRecurrenceWeekDays keyed by TaskManagementRecurrenceI3D, the other columns after the properties.
/// </summary>
public class TaskManagementBaseRecurrenceMaps : BaseMaps<TaskManagementBaseRecurrence>
{
    public TaskManagementBaseRecurrenceMaps()
    {
        Table("TaskManagementRecurrence");
        // The 0 marks a plain base recurrence. If an enum value changes later, saved rows load as
        // a different kind or not at all.
        DiscriminateSubClassesOnColumn("RecurrenceType", 0);
        Map(x => x.StartTime);
        Map(x => x.EndTime).Nullable();
        Map(x => x.NumberOfRecurrence).Nullable();
        Map(x => x.CountOfRecurrence).Nullable();
        Map(x => x.AppointmentStart);
        Map(x => x.AppointmentEnd).Nullable();
        Map(x => x.ExecuteDaysBefore).Nullable();
        Map(x => x.ExecuteAfterTime).Nullable();
        Map(x => x.NextExecutionDate).Nullable();
    }
}

public class TaskManagementDailyRecurrenceMaps : SubclassMap<TaskManagementDailyRecurrence>
{
    public TaskManagementDailyRecurrenceMaps()
    {
        DiscriminatorValue((int)TaskManagementRecurrenceType.Daily);
        Map(x => x.DayInterval).Nullable();
        Map(x => x.EveryWeekday);
    }
}

public class TaskManagementWeeklyRecurrenceMaps : SubclassMap<TaskManagementWeeklyRecurrence>
{
    public TaskManagementWeeklyRecurrenceMaps()
    {
        DiscriminatorValue((int)TaskManagementRecurrenceType.Weekly);
        Map(x => x.EveryNWeeks);
        // Saving the recurrence inserts its days and sets their TaskManagementRecurrenceI3D.
        // Removing a day from Days deletes its row, and deleting the recurrence deletes all of
        // them.
        HasMany(x => x.Days).KeyColumn("TaskManagementRecurrenceI3D").Cascade.AllDeleteOrphan();
    }
}

public class TaskManagementMonthlyRecurrenceMaps : SubclassMap<TaskManagementMonthlyRecurrence>
{
    public TaskManagementMonthlyRecurrenceMaps()
    {
        DiscriminatorValue((int)TaskManagementRecurrenceType.Monthly);
        Map(x => x.DayOfMonth).Nullable();
        Map(x => x.WeekInterval).Nullable();
        // CustomType stores the weekday as its integer, e.g. Sunday as 0 and Monday as 1, rather
        // than the name FluentNHibernate stores for a plain enum.
        Map(x => x.WeekDay).CustomType<System.DayOfWeek>().Nullable();
        Map(x => x.MonthInterval);
    }
}

public class TaskManagementYearlyRecurrenceMaps : SubclassMap<TaskManagementYearlyRecurrence>
{
    public TaskManagementYearlyRecurrenceMaps()
    {
        DiscriminatorValue((int)TaskManagementRecurrenceType.Yearly);
        // Monthly and yearly map DayOfMonth, WeekInterval and WeekDay to the same columns of the
        // shared table.
        Map(x => x.DayOfMonth).Nullable();
        Map(x => x.WeekInterval).Nullable();
        Map(x => x.WeekDay).CustomType<System.DayOfWeek>().Nullable();
        Map(x => x.Month);
    }
}

public class TaskManagementRecurrenceWeekDaysMaps : BaseMaps<TaskManagementRecurrenceWeekDays>
{
    public TaskManagementRecurrenceWeekDaysMaps()
    {
        Table("TaskManagementRecurrenceWeekDays");
        // The weekly recurrence's HasMany writes the TaskManagementRecurrenceI3D key; it is not
        // mapped here.
        Map(x => x.WeekDay).CustomType<System.DayOfWeek>();
    }
}
