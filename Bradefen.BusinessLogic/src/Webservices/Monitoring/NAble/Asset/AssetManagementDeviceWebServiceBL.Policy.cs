using Bradefen.Core;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Interfaces.BL;
using Newtonsoft.Json;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

public partial class AssetManagementDeviceWebServiceBL : BaseBL
{
    /// <summary>
    /// Saves the policy (a new one when its I3D is 0), its auto update approval and timed settings
    /// as JSON, the reverse of ConvertDevicePolicyEntitytoDTO; returns it as saved.
    /// </summary>
    public async Task<Result<AssetManagementWindowsUpdateDevicePolicyDTO>> SaveOrUpdateDeviceUpdatePolicy(AssetManagementWindowsUpdateDevicePolicyDTO policy, LoggedInUser user)
    {
        Guard.NotNull(policy, nameof(policy));
        var entity = ObjectMapper.Map<AssetManagementWindowsUpdateDevicePolicyDTO, AssetManagmentDeviceWindowsUpdatePolicy>(policy);
        entity.AutoUpdateApproval = policy.AutoUpdateApproval == null ? null : JsonConvert.SerializeObject(policy.AutoUpdateApproval);
        entity.TimedSettings = policy.TimedSettings == null ? null : JsonConvert.SerializeObject(policy.TimedSettings);
        return Result<AssetManagementWindowsUpdateDevicePolicyDTO>.AsSuccess(ConvertDevicePolicyEntitytoDTO(await _deviceBL.SaveOrUpdateDeviceUpdatePolicy(entity)));
    }
}
