using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The drivers the inventory found on the devices, for remote clients.
/// </summary>
public class AssetManagementDriverWebServiceBL : BaseBL
{
    public AssetManagementDriverWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The drivers that match the filter: its ids and devices (each when given), and display name
    /// and caption as parts of the text (each when given).
    /// </summary>
    public async Task<List<AssetManagementDriverDTO>> GetDriverListFromDevice(AssetManagementDriverFilter filter)
    {
        var i3Ds = filter?.I3Ds?.ToList() ?? new List<long>();
        var deviceI3Ds = filter?.DeviceI3Ds?.ToList() ?? new List<int>();
        var displayName = filter?.DisplayName;
        var caption = filter?.Caption;

        var drivers = await Session.GetGenericDAO<AssetManagementDriver>().GetEntityList(d =>
            (i3Ds.Count == 0 || i3Ds.Contains(d.I3D)) &&
            (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(d.DeviceI3D)) &&
            (displayName == null || d.DisplayName.Contains(displayName)) &&
            (caption == null || d.Caption.Contains(caption)));
        return drivers.Select(ObjectMapper.Map<AssetManagementDriver, AssetManagementDriverDTO>).ToList();
    }
}
