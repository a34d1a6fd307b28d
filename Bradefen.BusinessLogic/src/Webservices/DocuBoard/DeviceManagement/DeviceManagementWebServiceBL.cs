using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.RestRequests.DeviceManagement;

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
    /// <summary>
    /// Moves the devices, with their agents' tokens, to the customer (and site). Chosen reading of the warning: a device
    /// with an agent (a monitoring token) is only moved with IgnoreWarning; without it the move answers a warning and
    /// changes nothing.
    /// </summary>
    public async Task<Result> MoveDevicesToDifferentCustomer(MoveDevicesToDifferentCustomerRequest request, LoggedInUser loggedInUser)
    {
        var deviceI3Ds = request?.DeviceI3Ds ?? new List<int>();
        var devices = await Session.GetGenericDAO<AssetManagementDevice>().GetEntityList(d => deviceI3Ds.Contains(d.I3D));
        var deviceGuids = devices.Where(d => d.DeviceGuid != null).Select(d => d.DeviceGuid.Value).ToList();
        var tokens = await Session.GetGenericDAO<PermanentLoginToken>().GetEntityList(t => deviceGuids.Contains(t.DeviceGuid));
        if (tokens.Count > 0 && !request.IgnoreWarning)
            return Result.AsWarning($"{tokens.Count} of the devices have an agent; their agents move with them.");

        foreach (var device in devices)
        {
            device.CustomerI3D = request.NewCustomerI3D;
            device.CustomerSiteI3D = request.NewCustomerSiteI3D;
            await Session.GetGenericDAO<AssetManagementDevice>().SaveOrUpdate(device);
        }
        foreach (var token in tokens)
        {
            token.CustomerI3D = request.NewCustomerI3D;
            token.CustomerSiteI3D = request.NewCustomerSiteI3D;
            await Session.GetGenericDAO<PermanentLoginToken>().SaveOrUpdate(token);
        }
        return Result.AsSuccess();
    }
}
