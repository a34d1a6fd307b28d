/*
 * Maps a policy's installation timing, linked by the plain key PolicyI3D, with a single required
 * enum column.
 */
using Bradefen.Data.Entities.WinUpdate.Policy;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdateTimingSettings as update script 50747 creates it.
/// </summary>
public class WindowsUpdateTimingSettingMaps : ClassMap<WindowsUpdateTimingSetting>
{
    public WindowsUpdateTimingSettingMaps()
    {
        Table("WindowsUpdateTimingSettings");
        Id(x => x.I3D);
        Map(x => x.PolicyI3D).Not.Nullable();
        // CustomType stores the installation setting as its integer value.
        Map(x => x.InstallationSettings).CustomType<InstallationSetting>().Not.Nullable();
    }
}
