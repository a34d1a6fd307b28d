using Bradefen.Data.Entities.Comet;

namespace Bradefen.DAO.Mappings.Comet;

/// <summary>
/// Comet backup: table RequestedBackupInstallation, as update scripts 50702, 50720 and 50726 create it.
/// </summary>
public class RequestedBackupInstallationMaps : BaseMaps<RequestedBackupInstallation>
{
    public RequestedBackupInstallationMaps()
    {
        Table("RequestedBackupInstallation");
        Map(x => x.DeviceI3D);
        Map(x => x.CometClientI3D);
        Map(x => x.InstallToken);
        Map(x => x.ServerAddress);
        Map(x => x.ValidUntil);
    }
}
