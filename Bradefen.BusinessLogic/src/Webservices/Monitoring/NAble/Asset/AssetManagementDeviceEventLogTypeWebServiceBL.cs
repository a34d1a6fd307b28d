using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The event log types whose entries the agents read on each device.
/// </summary>
public class AssetManagementDeviceEventLogTypeWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDeviceEventLogType, AssetManagementDeviceEventLogTypeDTO>
{
    public AssetManagementDeviceEventLogTypeWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Saves each event log type (a new one when its I3D is 0) and returns them as saved.
    /// </summary>
    public async Task<List<AssetManagementDeviceEventLogTypeDTO>> SaveAssetManagementDeviceEventLogTypeList(IList<AssetManagementDeviceEventLogTypeDTO> eventLogTypes)
    {
        return (await SaveDTOList(eventLogTypes)).Data ?? new List<AssetManagementDeviceEventLogTypeDTO>();
    }

    /// <summary>
    /// The event log types of the filter's keys, device and type name (each only when given).
    /// </summary>
    public async Task<Result<List<AssetManagementDeviceEventLogTypeDTO>>> GetAssetManagementDeviceEventLogTypeByFilter(AssetManagementDeviceEventLogTypeFilter filter)
    {
        filter ??= new AssetManagementDeviceEventLogTypeFilter();
        var i3Ds = filter.I3Ds ?? new List<int>();
        int deviceI3D = filter.DeviceI3D;
        string type = filter.EventLogType;
        return Result<List<AssetManagementDeviceEventLogTypeDTO>>.AsSuccess(await GetDTOList(f => (i3Ds.Count == 0 || i3Ds.Contains(f.I3D))
            && (deviceI3D <= 0 || f.DeviceI3D == deviceI3D) && (string.IsNullOrEmpty(type) || f.EventLogType == type)));
    }

    /// <summary>
    /// Deletes the event log types the filter names, as the other by-filter deletes: a filter naming nothing deletes nothing.
    /// </summary>
    public Task<Result> DeleteAssetManagementDeviceEventLogTypeByFilter(AssetManagementDeviceEventLogTypeFilter filter)
    {
        var i3Ds = filter?.I3Ds ?? new List<int>();
        if (filter == null || i3Ds.Count == 0 && filter.DeviceI3D <= 0 && string.IsNullOrEmpty(filter.EventLogType))
        {
            return Task.FromResult(Result.AsError("The filter names no event log type."));
        }

        int deviceI3D = filter.DeviceI3D;
        string type = filter.EventLogType;
        return Delete(f => (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (deviceI3D <= 0 || f.DeviceI3D == deviceI3D)
            && (string.IsNullOrEmpty(type) || f.EventLogType == type));
    }
}
