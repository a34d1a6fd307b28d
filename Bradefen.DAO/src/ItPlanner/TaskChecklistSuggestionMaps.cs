using Bradefen.Data.Entities.ItPlanner;
using Bradefen.Interfaces.ItPlaner;

namespace Bradefen.DAO.Mappings.ItPlanner;

/// <summary>
/// A checklist suggested for a task: table TaskChecklistSuggestions (update script 11064; statements
/// CreateTableTaskChecklistSuggestions, CreateAK_TaskChecklistSuggestions_TaskI3D_Status); the columns carry the names of the
/// properties.
/// </summary>
public class TaskChecklistSuggestionMaps : BaseMaps<TaskChecklistSuggestion>
{
    public TaskChecklistSuggestionMaps()
    {
        Table("TaskChecklistSuggestions");
        Map(x => x.TaskI3D);
        Map(x => x.ChecklistWorkplanTemplateI3D).Nullable();
        Map(x => x.DeviceI3D);
        Map(x => x.CustomerI3D);
        Map(x => x.Status).CustomType<TaskChecklistSuggestionsStatus>();
    }
}
