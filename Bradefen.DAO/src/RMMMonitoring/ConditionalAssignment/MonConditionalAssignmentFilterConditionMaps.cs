using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.RMMMonitoring.Bundle;

namespace Bradefen.DAO.Mappings.RMMMonitoring.ConditionalAssignment;

/// <summary>
/// A condition of a filter group (table MonConditionalAssignmentFilterConditions; update scripts 50781, 50820 and
/// 50830 name the table, GroupI3D and CustomCategoryColumnI3D, the other columns carry the names of the properties).
/// </summary>
public class MonConditionalAssignmentFilterConditionMaps : BaseMaps<MonConditionalAssignmentFilterCondition>
{
    public MonConditionalAssignmentFilterConditionMaps()
    {
        Table("MonConditionalAssignmentFilterConditions");
        Map(x => x.FilterTarget).CustomType<CheckBundleFilterTarget>();
        Map(x => x.FilterType).CustomType<CheckBundleFilterType>();
        Map(x => x.FilterValue);
        Map(x => x.CustomCategoryColumnI3D);
        Map(x => x.IsInverted);
    }
}
