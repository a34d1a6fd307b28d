/*
 * Binds the Windows update policy entity to its table for NHibernate. The read-only assignment
 * mapping in this area reads the same table and its scope columns, so renaming one of those
 * columns affects both mappings.
 */
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;

namespace Bradefen.DAO.Mappings.DocuBoard.WindowsUpdates;

/// <summary>
/// The Windows update policy of a customer, site, device category or device: table AssetManagmentDeviceWindowsUpdatePolicy
/// (update scripts 50733, 50893); the other columns carry the names of the properties.
/// </summary>
public class AssetManagmentDeviceWindowsUpdatePolicyMaps : BaseMaps<AssetManagmentDeviceWindowsUpdatePolicy>
{
    public AssetManagmentDeviceWindowsUpdatePolicyMaps()
    {
        Table("AssetManagmentDeviceWindowsUpdatePolicy");
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.DeviceCategory).CustomType<ChecklistVirtualObjectKind>().Nullable();
        Map(x => x.DeviceI3D).Nullable();
        Map(x => x.IsActive);
        // AutoUpdateApproval and TimedSettings are stored as unbounded text, and this mapping
        // knows nothing of their inner structure.
        Map(x => x.AutoUpdateApproval).Length(int.MaxValue);
        Map(x => x.UpdateInstallationKind).CustomType<UpdateInstallationKindEnum>();
        Map(x => x.TimedSettings).Length(int.MaxValue);
        // Reboot and RestartDelayOptions go through custom types, and RestartDelayOptions may also
        // be null.
        Map(x => x.Reboot).CustomType<WindowsUpdateInstallationRebootBehavior>();
        Map(x => x.ChangeDate).Nullable();
        Map(x => x.EditorI3D).Nullable();
        Map(x => x.Restart);
        Map(x => x.Shutdown);
        Map(x => x.WakeOnLan);
        Map(x => x.LogoutUsers).Nullable();
        // The restart, intelligent-update and minimum-age settings are all nullable, so a policy
        // row may leave any of them unset.
        Map(x => x.MaxRestartRequests).Nullable();
        Map(x => x.RestartDelayOptions).CustomType<RestartDelayOptions>().Nullable();
        Map(x => x.IntelligentUpdateActive).Nullable();
        Map(x => x.IntelligentUpdateTimerSeconds).Nullable();
        Map(x => x.CriticalMinAgeDays).Nullable();
        Map(x => x.ImportantMinAgeDays).Nullable();
        Map(x => x.ModerateMinAgeDays).Nullable();
        Map(x => x.LowMinAgeDays).Nullable();
        Map(x => x.OtherMinAgeDays).Nullable();
        Map(x => x.UpdateOffice).Nullable();
    }
}
