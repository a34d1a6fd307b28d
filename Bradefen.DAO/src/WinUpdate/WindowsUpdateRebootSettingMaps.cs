/*
 * Maps a policy's reboot behaviour, linked by the plain key PolicyI3D. Both settings enums are
 * stored as their integer values.
 */
using Bradefen.Data.Entities.WinUpdate.Policy;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdateRebootSettings as update script 50747 creates it.
/// </summary>
public class WindowsUpdateRebootSettingMaps : ClassMap<WindowsUpdateRebootSetting>
{
    public WindowsUpdateRebootSettingMaps()
    {
        Table("WindowsUpdateRebootSettings");
        Id(x => x.I3D);
        Map(x => x.PolicyI3D).Not.Nullable();
        Map(x => x.RebootSettings).CustomType<RebootSettings>().Not.Nullable();
        Map(x => x.AllowUserToDelayReboot).Not.Nullable();
        // RestartRequestCount and the delay setting below may be null, while
        // AllowUserToDelayReboot must be set.
        Map(x => x.RestartRequestCount).Nullable();
        Map(x => x.RestartRequestDelaySettings).CustomType<RestartRequestDelaySettings>().Nullable();
    }
}
