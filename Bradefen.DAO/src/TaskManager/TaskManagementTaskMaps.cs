using Bradefen.Data.Entities.TaskManager;

namespace Bradefen.DAO.Mappings.TaskManager;

/// <summary>
/// A planned task, an action with a recurrence: table TaskManagementTask (statement UpdateTaskManagementTaskTextColumns).
/// Action and recurrence are saved with the task; the recurrence is also deleted with it, the action stays for its
/// execution log. Both are loaded as their own subclass (not as a proxy of the abstract base), so that the client gets
/// their kind. Names chosen here: the keys TaskManagementActionI3D (as the action's own tables name it),
/// TaskManagementRecurrenceI3D, CreatedByI3D and ChangedByI3D, the other columns after the properties.
/// </summary>
public class TaskManagementTaskMaps : BaseMaps<TaskManagementTask>
{
    public TaskManagementTaskMaps()
    {
        Table("TaskManagementTask");
        References(x => x.Action).Column("TaskManagementActionI3D").Not.LazyLoad().Cascade.SaveUpdate();
        Map(x => x.Status).CustomType<ProjectStatus>();
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.Name);
        References(x => x.Recurrence).Column("TaskManagementRecurrenceI3D").Not.LazyLoad().Cascade.All();
        References(x => x.CreatedBy).Column("CreatedByI3D");
        Map(x => x.CreatedDate);
        References(x => x.ChangedBy).Column("ChangedByI3D");
        Map(x => x.ChangedDate);
    }
}
