using Bradefen.Data.Entities.Comet;

namespace Bradefen.DAO.Mappings.Comet;

/// <summary>
/// Comet backup: table BackupDeviceInformation, as update scripts 50702 and 50726 create it.
/// </summary>
public class BackupDeviceInformationMaps : BaseMaps<BackupDeviceInformation>
{
    public BackupDeviceInformationMaps()
    {
        Table("BackupDeviceInformation");
        Map(x => x.DeviceI3D);
        Map(x => x.CometClientI3D);
        Map(x => x.BackupDeviceGuid);
    }
}
