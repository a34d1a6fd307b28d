using Bradefen.Data.Entities.TaskManager.Actions;

namespace Bradefen.DAO.Mappings.TaskManager.Actions;

/// <summary>
/// A run of a task's action: table TaskManagementActionExecutedAt (statement CreateTaskManagementActionExecutedAtTable;
/// ExecutedFromEmployeeI3D by update script 11022, TicketI3D by 11462). Names chosen here: the action's key
/// TaskManagementActionI3D as the action's other tables name it.
/// </summary>
public class TaskManagementActionExecutedAtMaps : BaseMaps<TaskManagementActionExecutedAt>
{
    public TaskManagementActionExecutedAtMaps()
    {
        Table("TaskManagementActionExecutedAt");
        References(x => x.Action).Column("TaskManagementActionI3D").Not.LazyLoad();
        Map(x => x.ExecutedAt);
        Map(x => x.ExecutedFromEmployeeI3D).Nullable();
        Map(x => x.TicketI3D).Nullable();
    }
}
