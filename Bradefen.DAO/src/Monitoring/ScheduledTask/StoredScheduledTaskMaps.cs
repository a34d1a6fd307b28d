using Bradefen.Data.Entities.Monitoring.ScheduledTask;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.ScheduledTask;

/// <summary>
/// A scheduled task with its data. Only queries for this class return it, not those for the preview.
/// Names: table named by update scripts 50243-50248 (CreateStoredScheduledTasksTable, StoredScheduledTasksTableAddData); columns after the properties (chosen here).
/// </summary>
public class StoredScheduledTaskMaps : StoredScheduledTaskBaseMaps<StoredScheduledTask>
{
    public StoredScheduledTaskMaps()
    {
        Polymorphism.Explicit();
        Map(m => m.Data).Column("Data").Length(int.MaxValue);
    }
}
