/*
 * Maps one recorded update installation on a device. DeviceI3D is a plain key value, and Title and
 * UpdateID are stored as text rather than as a reference to an update row.
 */
using Bradefen.Data.Entities.WinUpdate;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdateHistories (BIGINT key) as update script 50747 creates it, with DeviceI3D (script 50750) and
/// InstalledBy (script 50809).
/// </summary>
public class WindowsUpdateHistoryMaps : ClassMap<WindowsUpdateHistory>
{
    public WindowsUpdateHistoryMaps()
    {
        Table("WindowsUpdateHistories");
        Id(x => x.I3D);
        Map(x => x.DeviceI3D).Not.Nullable();
        Map(x => x.Title).Length(512).Not.Nullable();
        Map(x => x.UpdateID).Length(128).Not.Nullable();
        Map(x => x.IsSuccess).Not.Nullable();
        Map(x => x.Kind).CustomType<WindowsUpdateInstallationKind>().Not.Nullable();
        Map(x => x.ExecutionTime).Not.Nullable();
        // Information is unbounded and must not be null, so a save needs at least an empty string.
        // InstalledBy, below, may stay null.
        Map(x => x.Information).Length(int.MaxValue).Not.Nullable();
        Map(x => x.InstalledBy).Length(256).Nullable();
        Map(x => x.IsHidden).Not.Nullable();
    }
}
