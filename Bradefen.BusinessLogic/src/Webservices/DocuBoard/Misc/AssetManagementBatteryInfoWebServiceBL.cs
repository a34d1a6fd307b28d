using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.Misc;
using Bradefen.Data.WebServices.DocuBoard.Misc;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Misc;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.Misc;

/// <summary>
/// The batteries of the devices, as their agents report them.
/// </summary>
public class AssetManagementBatteryInfoWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementBatteryInfo, AssetManagementBatteryInfoDTO>
{
    public AssetManagementBatteryInfoWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The battery infos with the filter's I3Ds and devices; an empty list of either does not narrow.
    /// </summary>
    public async Task<Result<List<AssetManagementBatteryInfoDTO>>> GetAssetManagementBatteryInfos(AssetManagementBatteryInfoFilter filter)
    {
        IList<int> i3Ds = filter?.I3Ds ?? [];
        IList<int> devices = filter?.DeviceI3Ds ?? [];
        return Result<List<AssetManagementBatteryInfoDTO>>.AsSuccess(await GetDTOList(b => (i3Ds.Count == 0 || i3Ds.Contains(b.I3D))
            && (devices.Count == 0 || devices.Contains(b.DeviceI3D))));
    }

    public Task<Result<List<AssetManagementBatteryInfoDTO>>> SaveOrUpdateAssetManagementBatteryInfos(List<AssetManagementBatteryInfoDTO> batteryInfos)
    {
        return SaveDTOList(batteryInfos);
    }

    /// <summary>
    /// Deletes the battery infos the filter selects (all with an empty filter) and gives their I3Ds.
    /// </summary>
    public async Task<Result<List<int>>> DeleteAssetManagementBatteryInfos(AssetManagementBatteryInfoFilter filter)
    {
        IList<int> i3Ds = filter?.I3Ds ?? [];
        IList<int> devices = filter?.DeviceI3Ds ?? [];
        var deleted = await DAO.DeleteWithI3DReturn<AssetManagementBatteryInfo>(b => (i3Ds.Count == 0 || i3Ds.Contains(b.I3D))
            && (devices.Count == 0 || devices.Contains(b.DeviceI3D)));
        return Result<List<int>>.AsSuccess(deleted.ToList());
    }
}
