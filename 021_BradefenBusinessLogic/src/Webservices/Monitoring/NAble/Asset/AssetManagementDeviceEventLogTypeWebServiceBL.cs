using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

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
}
