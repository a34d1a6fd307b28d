using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Interfaces.DocuBoard.Device;

namespace Bradefen.DAO.Mappings.DocuBoard.WindowsUpdates;

/// <summary>
/// An update installed (or hidden) on a device. Names chosen here: table AssetManagementWindowsUpdateHistory after the
/// other history tables, columns after the properties.
/// </summary>
public class AssetManagementWindowsUpdateHistoryMaps : BaseMaps<AssetManagementWindowsUpdateHistory>
{
    public AssetManagementWindowsUpdateHistoryMaps()
    {
        Table("AssetManagementWindowsUpdateHistory");
        Map(x => x.UpdateGUID);
        Map(x => x.Title);
        Map(x => x.UpdateInstallationKind).CustomType<UpdateInstallationKindEnum>();
        Map(x => x.DeviceI3D);
        Map(x => x.InstallationTime).Nullable();
        Map(x => x.Reason).Length(int.MaxValue);
        Map(x => x.ErrorMessage).Length(int.MaxValue);
        Map(x => x.IsInstalled);
        Map(x => x.IsHidden);
    }
}
