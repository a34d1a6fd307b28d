/*
 * Maps the assignment of a patch policy, by the plain key PolicyI3D, to a scope. IsGlobal must be
 * set, while customer, site, device category and device may each stay null.
 */
using Bradefen.Data.Entities.WinUpdate.Policy;
using Bradefen.Interfaces.ItPlaner;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdatePolicyAssignments (BIGINT key) as update script 50747 creates it.
/// </summary>
public class WindowsUpdatePolicyAssignmentMaps : ClassMap<WindowsUpdatePolicyAssignment>
{
    public WindowsUpdatePolicyAssignmentMaps()
    {
        Table("WindowsUpdatePolicyAssignments");
        Id(x => x.I3D);
        Map(x => x.PolicyI3D).Not.Nullable();
        Map(x => x.IsGlobal).Not.Nullable();
        Map(x => x.CustomerI3D).Nullable();
        Map(x => x.CustomerSiteI3D).Nullable();
        // The device category is stored as the integer value of the checklist object kind enum.
        Map(x => x.DeviceCategory).CustomType<ChecklistVirtualObjectKind>().Nullable();
        Map(x => x.DeviceI3D).Nullable();
    }
}
