using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.RMMMonitoring.ActivityFeed;
using Bradefen.BusinessLogic.Sales.Customers;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Newtonsoft.Json;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The business logic the device web service works through, all on its session, and the
/// conversions between the device's Windows update entities and their DTOs.
/// </summary>
public partial class AssetManagementDeviceWebServiceBL : BaseBL
{
    private readonly AssetManagementDeviceBL _deviceBL;
    private readonly MonActivityFeedBL _activity;
    private readonly CustomerSiteBL _customerSiteBl;

    public AssetManagementDeviceWebServiceBL(DAOSession session) : base(session)
    {
        _deviceBL = new AssetManagementDeviceBL(Session);
        _activity = new MonActivityFeedBL(Session);
        _customerSiteBl = new CustomerSiteBL(Session);
    }

    /// <summary>
    /// The device with the given id, or null when there is none.
    /// </summary>
    public async Task<AssetManagementDeviceDTO?> GetAssetMangementDeviceByI3D(int deviceI3D)
    {
        var result = await _deviceBL.GetAssetMangementDeviceByI3D(deviceI3D);
        return result.Data == null ? null : ObjectMapper.Map<AssetManagementDevice, AssetManagementDeviceDTO>(result.Data);
    }

    /// <summary>
    /// The policy as DTO; its auto update approval and timed settings are stored as JSON.
    /// </summary>
    private static AssetManagementWindowsUpdateDevicePolicyDTO ConvertDevicePolicyEntitytoDTO(AssetManagmentDeviceWindowsUpdatePolicy entity)
    {
        return new AssetManagementWindowsUpdateDevicePolicyDTO
        {
            I3D = entity.I3D,
            CustomerI3D = entity.CustomerI3D,
            CustomerSiteI3D = entity.CustomerSiteI3D,
            DeviceCategory = entity.DeviceCategory,
            DeviceI3D = entity.DeviceI3D,
            IsActive = entity.IsActive,
            AutoUpdateApproval = string.IsNullOrEmpty(entity.AutoUpdateApproval) ? null : JsonConvert.DeserializeObject<AssetManagementWindowsUpdateAutoUpdateApprovalDTO>(entity.AutoUpdateApproval),
            UpdateInstallationKind = entity.UpdateInstallationKind,
            TimedSettings = string.IsNullOrEmpty(entity.TimedSettings) ? null : JsonConvert.DeserializeObject<AssetManagementWindowsUpdateTimedSettingsDTO>(entity.TimedSettings),
            Reboot = entity.Reboot,
            ChangeDate = entity.ChangeDate,
            EditorI3D = entity.EditorI3D,
            Restart = entity.Restart,
            Shutdown = entity.Shutdown,
            WakeOnLan = entity.WakeOnLan,
            LogoutUsers = entity.LogoutUsers,
            MaxRestartRequests = entity.MaxRestartRequests,
            RestartDelayOptions = entity.RestartDelayOptions,
            IntelligentUpdateActive = entity.IntelligentUpdateActive,
            IntelligentUpdateTimerSeconds = entity.IntelligentUpdateTimerSeconds,
            CriticalMinAgeDays = entity.CriticalMinAgeDays,
            ImportantMinAgeDays = entity.ImportantMinAgeDays,
            ModerateMinAgeDays = entity.ModerateMinAgeDays,
            LowMinAgeDays = entity.LowMinAgeDays,
            OtherMinAgeDays = entity.OtherMinAgeDays,
            UpdateOffice = entity.UpdateOffice
        };
    }

    /// <summary>
    /// The stored history entry with the DTO's values, or a new one when the DTO has no id.
    /// </summary>
    private async Task<AssetManagementWindowsUpdateHistory> ConvertWindowsUpdateHistoryDTOtoEntity(AssetManagementWindowsUpdateHistoryDTO dto)
    {
        var entity = dto.I3D > 0 ? await Session.GetGenericDAO<AssetManagementWindowsUpdateHistory>().GetById(dto.I3D) : null;
        return ObjectMapper.Map(dto, entity ?? new AssetManagementWindowsUpdateHistory());
    }

    /// <summary>
    /// The stored job with the DTO's values, or a new one created by the given user when the DTO
    /// has no id.
    /// </summary>
    private async Task<AssetManagementWindowsUpdateJob> ConvertAssetManagementWindowsUpdateJobDTOtoEntity(AssetManagementWindowsUpdateJobDTO dto, AppUser user)
    {
        var entity = dto.I3D > 0 ? await Session.GetGenericDAO<AssetManagementWindowsUpdateJob>().GetById(dto.I3D) : null;
        if (entity != null)
        {
            return ObjectMapper.Map(dto, entity);
        }
        entity = ObjectMapper.Map(dto, new AssetManagementWindowsUpdateJob());
        entity.CreatorI3D = user.I3D;
        return entity;
    }
}
