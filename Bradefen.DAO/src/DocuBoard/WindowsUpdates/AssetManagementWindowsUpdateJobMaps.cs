using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Interfaces.DocuBoard.Device;

namespace Bradefen.DAO.Mappings.DocuBoard.WindowsUpdates;

/// <summary>
/// An update installation ordered for a device. Names chosen here: table AssetManagementWindowsUpdateJobs after
/// WindowsUpdateJobs, columns after the properties.
/// </summary>
public class AssetManagementWindowsUpdateJobMaps : BaseMaps<AssetManagementWindowsUpdateJob>
{
    public AssetManagementWindowsUpdateJobMaps()
    {
        Table("AssetManagementWindowsUpdateJobs");
        Map(x => x.UpdateGUID);
        Map(x => x.DeviceI3D);
        Map(x => x.JobState).CustomType<UpdateInstallationJobStateEnum>();
        Map(x => x.Info).Length(int.MaxValue);
        Map(x => x.Reboot);
        Map(x => x.RebootDateTime).Nullable();
        Map(x => x.CreatorI3D);
    }
}
