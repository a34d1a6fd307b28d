using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Interfaces.ItPlaner;

namespace Bradefen.DAO.Mappings.DocuBoard.WindowsUpdates;

/// <summary>
/// To whom a Windows update policy is assigned: a read-only map of the policy table
/// (AssetManagmentDeviceWindowsUpdatePolicy) with the assignment columns.
/// </summary>
public class AssetManagementWindowsUpdatePolicyAssignmentInformationMaps : BaseMaps<AssetManagementWindowsUpdatePolicyAssignmentInformation>
{
    public AssetManagementWindowsUpdatePolicyAssignmentInformationMaps()
    {
        Table("AssetManagmentDeviceWindowsUpdatePolicy");
        ReadOnly();
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.DeviceCategory).CustomType<ChecklistVirtualObjectKind>().Nullable();
        Map(x => x.DeviceI3D).Nullable();
        Map(x => x.IsActive);
    }
}
