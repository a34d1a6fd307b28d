using Bradefen.Data.Entities.Monitoring.ScheduledTask;
using Bradefen.Interfaces.ScheduledTask;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.ScheduledTask;

/// <summary>
/// A scheduled task without its data. Not read only: the callers save previews over the task row of the same key.
/// Names: table named by update scripts 50243-50248 (CreateStoredScheduledTasksTable, StoredScheduledTasksTableAddData); columns after the properties (chosen here).
/// </summary>
public class StoredScheduledTaskPreviewMaps : StoredScheduledTaskBaseMaps<StoredScheduledTaskPreview>
{
}

/// <summary>
/// The columns of table StoredScheduledTasks that the preview and the task with its data share.
/// </summary>
public abstract class StoredScheduledTaskBaseMaps<T> : ClassMap<T> where T : StoredScheduledTaskPreview
{
    protected StoredScheduledTaskBaseMaps()
    {
        Table("StoredScheduledTasks");
        Id(m => m.I3D).Column("I3D");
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
