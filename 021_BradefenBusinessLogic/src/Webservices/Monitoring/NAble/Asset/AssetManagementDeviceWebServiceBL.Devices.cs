using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The device itself as DTO: saving it, its last update and restart, and finding devices, each
/// through <see cref="AssetManagementDeviceBL"/>.
/// </summary>
public partial class AssetManagementDeviceWebServiceBL : BaseBL
{
    public Task<Result> SaveAssetManagementDeviceLastUpdateEntity(AssetManagementDeviceLastUpdateEntityDTO lastUpdate)
    {
        return _deviceBL.SaveAssetManagementDeviceLastUpdateEntity(ObjectMapper.Map<AssetManagementDeviceLastUpdateEntityDTO, AssetManagementDeviceLastUpdateEntity>(lastUpdate));
    }

    /// <summary>
    /// Saves the device (a new one when its I3D is 0) and returns it as saved.
    /// </summary>
    public async Task<Result<AssetManagementDeviceDTO>> SaveDevice(AssetManagementDeviceDTO device, LoggedInUser user)
    {
        var saved = await _deviceBL.SaveAssetManagementDevice(ObjectMapper.Map<AssetManagementDeviceDTO, AssetManagementDevice>(device));
        if (saved.Status == ResultStatus.Error || saved.Data == null)
        {
            return Result<AssetManagementDeviceDTO>.AsError(saved.Message);
        }
        return Result<AssetManagementDeviceDTO>.AsSuccess(ObjectMapper.Map<AssetManagementDevice, AssetManagementDeviceDTO>(saved.Data));
    }

    public async Task<List<AssetManagementDeviceDTO>> GetAllAssetManagementDeviceBySCNTI(bool? systemCrawlerNeedToInstall, int customerI3D, bool sortDescending, string sortOrderColumn, string searchValue)
    {
        var devices = await _deviceBL.GetAllAssetManagementDeviceBySCNTI(systemCrawlerNeedToInstall, customerI3D, sortDescending, sortOrderColumn ?? "I3D", searchValue ?? "");
        return ObjectMapper.Map<IList<AssetManagementDevice>, List<AssetManagementDeviceDTO>>(devices);
    }

    public async Task<List<AssetManagementDeviceDTO>> GetAllAssetManagementDeviceByCustomer(int customerI3D, bool tpmModuleOnly, bool sortDescending, string sortOrderColumn, string searchValue, LoggedInUser user)
    {
        var devices = await _deviceBL.GetAllAssetManagementDeviceByCustomer(customerI3D, tpmModuleOnly, sortDescending, sortOrderColumn ?? "I3D", searchValue ?? "", user);
        return ObjectMapper.Map<IList<AssetManagementDevice>, List<AssetManagementDeviceDTO>>(devices);
    }

    /// <summary>
    /// One page (or, without paging, all) of the devices that match the filter, with the count of
    /// all matches. A web account only gets devices of its own customer, as in
    /// <see cref="GetAllAssetManagementDeviceByCustomer"/>.
    /// </summary>
    public async Task<AssetManagementDeviceResponseDTO> GetAssetManagementDeviceByFilter(AssetManagementDeviceFilter filter, LoggedInUser user)
    {
        if (user != null && user.IsWebAccountLogin && filter.CustomerI3D != user.WebAccount.CustomerI3D)
        {
            return new AssetManagementDeviceResponseDTO { CurrentPage = filter.Page, EntriesPerPage = filter.EntriesPerPage, Result = new List<AssetManagementDeviceDTO>() };
        }
        var (devices, count) = await _deviceBL.GetAssetManagementDeviceByFilter(filter.SystemCrawlerNeedToInstall, filter.SystemCrawlerNeedToUnInstall, filter.CustomerI3D, filter.CustomerSiteI3D,
            filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending, filter.SortOrderColumn ?? "I3D", filter.SearchValue ?? "", filter.DeviceI3Ds, filter.DeviceIds);
        return new AssetManagementDeviceResponseDTO
        {
            TotalRecords = count,
            CurrentPage = filter.Page,
            EntriesPerPage = filter.EntriesPerPage,
            Result = ObjectMapper.Map<List<AssetManagementDevice>, List<AssetManagementDeviceDTO>>(devices)
        };
    }

    public Task<Result> UpdateAssetManagementDeviceRestart(AssetManagementDeviceRestartUpdateDTO restartOptions, LoggedInUser user)
    {
        return _deviceBL.UpdateAssetManagementDeviceRestart(ObjectMapper.Map<AssetManagementDeviceRestartUpdateDTO, AssetManagementDeviceRestartUpdateEntity>(restartOptions), user);
    }

    /// <summary>
    /// The device with this guid (or, without one, this device id) of the customer (0: any
    /// customer); the short name is not compared.
    /// </summary>
    public async Task<Result<AssetManagementDeviceDTO>> GetDeviceByIdentifier(int deviceId, Guid deviceGuid, int customerI3D, string shortName)
    {
        var found = await _deviceBL.GetDeviceByIdentifier(deviceId, deviceGuid, customerI3D);
        if (found.Status == ResultStatus.Error)
        {
            return Result<AssetManagementDeviceDTO>.AsError(found.Message);
        }
        var device = found.Data;
        return Result<AssetManagementDeviceDTO>.AsSuccess(device == null ? null : ObjectMapper.Map<AssetManagementDevice, AssetManagementDeviceDTO>(device));
    }
}
