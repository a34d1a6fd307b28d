/*
 * Fetches device tree items through _deviceBL, narrows them for web-account logins and maps what
 * is left to DTOs.
 */
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

public partial class AssetManagementDeviceWebServiceBL : BaseBL
{
    /// <summary>
    /// The device tree items that match the filter; a web account gets only those of its own
    /// customer.
    /// </summary>
    public async Task<Result<IList<AssetManagementDeviceTreeInformationDTO>>> GetAssetManagementDeviceTreeItemsByFilter(AssetManagementDeviceTreeInformationFilter filter, LoggedInUser user)
    {
        // A null filter is replaced by a default one rather than passed on.
        var items = await _deviceBL.GetAssetManagementDeviceTreeItemsByFilter(filter ?? new AssetManagementDeviceTreeInformationFilter());
        // A null user, or any login that is not a web account, gets the items unfiltered.
        if (user != null && user.IsWebAccountLogin)
        {
            // The customer check runs in memory, after _deviceBL has returned every matching item.
            items = items.Where(x => x.CustomerI3D == user.WebAccount.CustomerI3D).ToList();
        }
        return Result<IList<AssetManagementDeviceTreeInformationDTO>>.AsSuccess(items.Select(ObjectMapper.Map<AssetManagementDeviceTreeInformation, AssetManagementDeviceTreeInformationDTO>).ToList());
    }
}
