using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// Deletes the inventory of a customer.
/// </summary>
public class AssetManagementDeleteCustomerInventoryWebServiceBL : BaseBL
{
    public AssetManagementDeleteCustomerInventoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Deletes every device of the customer, each with what belongs to it (AssetManagementDeviceBL.DeleteDevicesByI3Ds).
    /// </summary>
    public async Task<Result<List<Result<int>>>> DeleteInventoryByCustomer(int customerI3D, LoggedInUser user)
    {
        var devices = await Session.GetGenericDAO<AssetManagementDevice>().GetList(d => d.CustomerI3D == customerI3D);
        return await new AssetManagementDeviceBL(Session).DeleteDevicesByI3Ds(devices.Select(d => d.I3D).ToList(), user);
    }
}
