using Bradefen.Data.Entities.ItPlanner;

namespace Bradefen.DAO.Mappings.ItPlanner;

/// <summary>
/// A checklist of the IT planner. Names chosen here: table RBChecklists after RBChecklistWorkplans and
/// RBChecklistVirtualObjects, columns after the properties.
/// </summary>
public class RBChecklistMaps : BaseMaps<RBChecklist>
{
    public RBChecklistMaps()
    {
        Table("RBChecklists");
        Map(x => x.CustomerI3D).Nullable();
        Map(x => x.Name);
        Map(x => x.Status);
        Map(x => x.CreatedByPersonalI3D).Nullable();
        Map(x => x.IsTemplate);
        Map(x => x.TemplateI3D).Nullable();
        Map(x => x.Description).Length(int.MaxValue);
    }
}
