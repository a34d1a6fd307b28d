/*
 * Maps one update's state on one device. WinUpdateI3D and DeviceI3D are plain key values, not
 * references, so loading a row brings no update or device object with it.
 */
using Bradefen.Data.Entities.WinUpdate.Update;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdateDeviceInformation (BIGINT key) as update script 50736 creates it, with InstallationTriggeredFrom
/// (script 50799) and WasInstalledOn (script 50800).
/// </summary>
public class WindowsUpdateDeviceInformationMaps : ClassMap<WindowsUpdateDeviceInformation>
{
    public WindowsUpdateDeviceInformationMaps()
    {
        Table("WindowsUpdateDeviceInformation");
        Id(x => x.I3D);
        Map(x => x.WinUpdateI3D).Not.Nullable();
        Map(x => x.UpdateID).Length(128).Not.Nullable();
        Map(x => x.DeviceI3D).Not.Nullable();
        // The install state is stored as the enum's integer value, so renumbering the enum changes
        // what stored rows mean.
        Map(x => x.InstallStatus).CustomType<WindowsUpdateInstallState>().Not.Nullable();
        Map(x => x.EulaAccepted).Not.Nullable();
        Map(x => x.IsDownloaded).Not.Nullable();
        Map(x => x.InstallationTriggeredFrom).Length(512).Nullable();
        Map(x => x.WasInstalledOn).Nullable();
    }
}
