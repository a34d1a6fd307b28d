using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.RMMMonitoring.Bundle;

namespace Bradefen.DAO.Mappings.RMMMonitoring.ConditionalAssignment;

/// <summary>
/// A filter group of a conditional assignment (table MonConditionalAssignmentFilterGroups; update script 50830 names
/// BundleAssignmentI3D and ParentGroupI3D, LogicalOperationType carries the name of the property). Sub-groups hang on
/// their group through ParentGroupI3D, conditions through GroupI3D. Not lazy: the entity has methods that are not virtual.
/// </summary>
public class MonConditionalAssignmentFilterGroupMaps : BaseMaps<MonConditionalAssignmentFilterGroup>
{
    public MonConditionalAssignmentFilterGroupMaps()
    {
        Table("MonConditionalAssignmentFilterGroups");
        Not.LazyLoad();
        Map(x => x.LogicalOperationType).CustomType<LogicalOperationType>();
        HasMany(x => x.Groups).KeyColumn("ParentGroupI3D").Cascade.AllDeleteOrphan().Not.LazyLoad();
        HasMany(x => x.Conditions).KeyColumn("GroupI3D").Cascade.AllDeleteOrphan().Not.LazyLoad();
    }
}
