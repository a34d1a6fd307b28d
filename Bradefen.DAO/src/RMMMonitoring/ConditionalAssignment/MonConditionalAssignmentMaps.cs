using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;

namespace Bradefen.DAO.Mappings.RMMMonitoring.ConditionalAssignment;

/// <summary>
/// A conditional assignment (table MonConditionalAssignments; update scripts 50781, 50830 and 50839 name the table,
/// ParentObjectI3D, ParentObjectType and CustomerI3D, the other columns carry the names of the properties). Its
/// top-level filter groups hang on it through BundleAssignmentI3D (script 50830).
/// </summary>
public class MonConditionalAssignmentMaps : BaseMaps<MonConditionalAssignment>
{
    public MonConditionalAssignmentMaps()
    {
        Table("MonConditionalAssignments");
        Map(x => x.ParentObjectI3D);
        Map(x => x.ParentObjectType).CustomType<MonConditionalAssignmentParentType>();
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D);
        Map(x => x.Name);
        Map(x => x.CreatedDate);
        Map(x => x.IsDisabled);
        HasMany(x => x.Groups).KeyColumn("BundleAssignmentI3D").Cascade.AllDeleteOrphan().Not.LazyLoad();
    }
}
