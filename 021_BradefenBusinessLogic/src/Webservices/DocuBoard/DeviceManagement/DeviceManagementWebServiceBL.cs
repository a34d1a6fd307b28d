using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.PermanentToken;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.DeviceManagement;

/// <summary>
/// The devices as an agent logged in with a monitoring token sees them.
/// </summary>
public class DeviceManagementWebServiceBL : BaseBL
{
    public DeviceManagementWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The device the monitoring token was issued for (by its DeviceGuid); null when the token or the device is unknown.
    /// </summary>
    public async Task<int?> GetDeviceI3DFromMonitoringToken(int monitoringTokenI3D)
    {
        var token = await Session.GetGenericDAO<PermanentLoginToken>().GetById(monitoringTokenI3D);
        if (token == null)
        {
            return null;
        }

        var device = await Session.GetGenericDAO<AssetManagementDevice>().GetEntity(d => d.DeviceGuid == token.DeviceGuid);
        return device?.I3D;
    }
}
