using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Interfaces.ItPlaner;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus;

/// <summary>
/// An antivirus policy assigned to a customer, site, device category or device, with its quick and full scan timings
/// (saved with the assignment). Names chosen here: table AntivirusDeviceConfigurationAssignments, the timings'
/// keys QuickScanSettingsI3D and FullScanSettingsI3D, the other columns after the properties.
/// </summary>
public class AntivirusDeviceConfigurationAssignmentMaps : BaseMaps<AntivirusDeviceConfigurationAssignment>
{
    public AntivirusDeviceConfigurationAssignmentMaps()
    {
        Table("AntivirusDeviceConfigurationAssignments");
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.DeviceCategory).CustomType<ChecklistVirtualObjectKind>().Nullable();
        Map(x => x.DeviceI3D).Nullable();
        Map(x => x.IsActive);
        Map(x => x.PolicyI3D);
        References(x => x.QuickScanSettings).Column("QuickScanSettingsI3D").Cascade.SaveUpdate();
        References(x => x.FullScanSettings).Column("FullScanSettingsI3D").Cascade.SaveUpdate();
        Map(x => x.ChangeDate).Nullable();
        Map(x => x.EditorI3D).Nullable();
    }
}
