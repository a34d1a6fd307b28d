using Bradefen.Data.Entities.Monitoring.ScheduledTask;
using Bradefen.Interfaces.ScheduledTask;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.ScheduledTask;

/// <summary>
/// A scheduled task with its data. Only queries for this class return it, not those for the preview.
/// Names: table named by update scripts 50243-50248 (CreateStoredScheduledTasksTable, StoredScheduledTasksTableAddData); columns after the properties (chosen here).
/// </summary>
public class StoredScheduledTaskMaps : ClassMap<StoredScheduledTask>
{
    public StoredScheduledTaskMaps()
    {
        Table("StoredScheduledTasks");
        Polymorphism.Explicit();
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Data).Column("Data").Length(int.MaxValue);
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.TaskType).Column("TaskType").CustomType<ScheduledTaskType>();
        Map(m => m.ExecutingDeviceHostName).Column("ExecutingDeviceHostName");
        Map(m => m.LastTimeSuccessfullyExecuted).Column("LastTimeSuccessfullyExecuted").Nullable();
        Map(m => m.StartDate).Column("StartDate");
        Map(m => m.EndDate).Column("EndDate").Nullable();
        Map(m => m.TaskFrequency).Column("TaskFrequency").CustomType<ScheduledTaskFrequency>();
        Map(m => m.TaskIntervall).Column("TaskIntervall").CustomType<ScheduledTaskIntervall>();
        Map(m => m.WeeklyFrequency).Column("WeeklyFrequency");
        Map(m => m.DailyFrequencyHours).Column("DailyFrequencyHours");
        Map(m => m.DailyStartTime).Column("DailyStartTime");
        Map(m => m.DailyEndTime).Column("DailyEndTime").Nullable();
        Map(m => m.Weekdays).Column("Weekdays").CustomType<ScheduledTaskWeekday>();
    }
}
