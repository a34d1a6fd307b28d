using Bradefen.Data.Entities.SupRemo;

namespace Bradefen.DAO.Mappings.SupRemo;

/// <summary>
/// The SupRemo client of a device: table SupRemoInformation (name chosen here after the class; no script names it), the
/// columns carry the names of the properties.
/// </summary>
public class SupRemoInformationMaps : BaseMaps<SupRemoInformation>
{
    public SupRemoInformationMaps()
    {
        Table("SupRemoInformation");
        Map(x => x.CustomerI3D);
        Map(x => x.DeviceI3D);
        Map(x => x.RemoteID).Nullable();
        Map(x => x.RemotePassword).Nullable();
        Map(x => x.Installed);
        Map(x => x.SetForUninstallation).Nullable();
        Map(x => x.SetForRepair).Nullable();
        Map(x => x.Version).Nullable();
    }
}
