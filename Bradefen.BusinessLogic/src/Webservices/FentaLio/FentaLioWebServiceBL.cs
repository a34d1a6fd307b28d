using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.FentaLio;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Falcon;
using Bradefen.BusinessLogic.ZenvirixAgent;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using CylaTia.API.Client.Implementation.Administration;
using CylaTia.Shared.DTO.Administration.InstallationToken;
using TaldaLia.Bradefen.WebServices.Entities.FentaLio;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.RestRequests;

namespace Bradefen.BusinessLogic.WebServices.FentaLio;

/// <summary>
/// The Falcon agent rollout groups (each with its conditional assignments) and the calls an agent makes to the Falcon API
/// through the CylaTia client (FentaLioBL) for the customer of the caller's device: an installation token and the device's
/// security information.
/// </summary>
public class FentaLioWebServiceBL : BaseBL
{
    public FentaLioWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<FalconRolloutGroupDTO>> GetFalconAgentRolloutGroups(LoggedInUser loggedInUser)
    {
        var groups = await Session.GetGenericDAO<FalconRolloutGroup>().GetEntityList();
        return groups.Select(ObjectMapper.Map<FalconRolloutGroup, FalconRolloutGroupDTO>).ToList();
    }

    /// <summary>
    /// Saves the groups and, for each, replaces its conditional assignments with the given ones (a null list leaves them).
    /// </summary>
    public async Task<List<FalconRolloutGroupDTO>> SaveOrUpdateFalconAgentRolloutGroups(List<SaveFalconRolloutGroupRequest> requests, LoggedInUser loggedInUser)
    {
        var groupDao = Session.GetGenericDAO<FalconRolloutGroup>();
        var assignmentDao = Session.GetGenericDAO<MonConditionalAssignment>();
        var saved = new List<FalconRolloutGroupDTO>();
        foreach (var request in (requests ?? []).Where(r => r.FalconRolloutGroup != null))
        {
            var group = await groupDao.SaveOrUpdate(ObjectMapper.Map<FalconRolloutGroupDTO, FalconRolloutGroup>(request.FalconRolloutGroup));
            if (request.ConditionalAssignments != null)
            {
                var existing = await GetAssignments(assignmentDao, group.I3D);
                var keptI3Ds = request.ConditionalAssignments.Where(a => a.I3D > 0).Select(a => a.I3D).ToHashSet();
                await assignmentDao.Delete(existing.Where(a => !keptI3Ds.Contains(a.I3D)).ToList());
                foreach (var dto in request.ConditionalAssignments)
                {
                    var assignment = existing.FirstOrDefault(a => a.I3D == dto.I3D && dto.I3D > 0);
                    var createdDate = assignment?.CreatedDate ?? DateTime.Now;
                    assignment = assignment == null ? ObjectMapper.Map<MonConditionalAssignmentDTO, MonConditionalAssignment>(dto) : ObjectMapper.Map(dto, assignment);
                    assignment.CreatedDate = createdDate;
                    assignment.ParentObjectI3D = group.I3D;
                    assignment.ParentObjectType = MonConditionalAssignmentParentType.FalconRolloutGroup;
                    await assignmentDao.SaveOrUpdate(assignment);
                }
            }
            saved.Add(ObjectMapper.Map<FalconRolloutGroup, FalconRolloutGroupDTO>(group));
        }
        return saved;
    }

    /// <summary>
    /// Deletes the group with its conditional assignments.
    /// </summary>
    public async Task DeleteFalconAgentRolloutGroup(int rolloutGroupI3D, LoggedInUser loggedInUser)
    {
        var assignmentDao = Session.GetGenericDAO<MonConditionalAssignment>();
        await assignmentDao.Delete(await GetAssignments(assignmentDao, rolloutGroupI3D));
        var group = await Session.GetGenericDAO<FalconRolloutGroup>().GetById(rolloutGroupI3D);
        if (group != null)
            await Session.GetGenericDAO<FalconRolloutGroup>().Delete(group);
    }

    /// <summary>
    /// A Falcon installation token for the customer of the caller's device, created at the Falcon API for the customer it
    /// knows by that customer's I3D. Empty when the API is not configured, the caller has no device or its customer is not
    /// at the API.
    /// </summary>
    public async Task<string> GetInstallationTokenForDevice(LoggedInUser loggedInUser)
    {
        var client = await new FentaLioBL(Session).GetFalconClient();
        var customerI3D = await GetCallerCustomerI3D(loggedInUser);
        if (client == null || customerI3D == null)
            return string.Empty;
        var falconCustomerId = await FentaLioBL.GetFalconCustomerId(client, customerI3D.Value);
        if (falconCustomerId == null)
            return string.Empty;
        return await new InstallationTokenService(client).CreateInstallationToken(new CreateInstallationTokenRequestDTO { CustomerId = falconCustomerId.Value }, CancellationToken.None);
    }

    /// <summary>
    /// The security information of the Falcon agent's device: the security score of the customer of the caller's device at
    /// the Falcon API (its device score). NotDefined when the API is not configured or that customer is not there.
    /// </summary>
    public async Task<FentaLioCheckResponseDTO> GetFalconDeviceSecurityInformation(string falconAgentId, LoggedInUser loggedInUser)
    {
        var response = new FentaLioCheckResponseDTO { DeviceId = falconAgentId, CheckStatus = FentaLioCheckResult.NotDefined };
        var client = await new FentaLioBL(Session).GetFalconClient();
        var customerI3D = await GetCallerCustomerI3D(loggedInUser);
        var falconCustomerId = client == null || customerI3D == null ? null : await FentaLioBL.GetFalconCustomerId(client, customerI3D.Value);
        if (falconCustomerId == null)
            return response;

        // Chosen reading: the device's security information is its customer's device score; the CVE rows stay unset (the client's AssetSoftwareWithCVEDTO has no field).
        var score = await new CustomerService(client).GetSecurityScore(falconCustomerId.Value, CancellationToken.None);
        if (score?.DeviceScore != null)
        {
            response.CustomerScore = (int)Math.Round(score.DeviceScore.Score);
            response.CheckStatus = FentaLioCheckResult.Success;
        }
        return response;
    }

    /// <summary>
    /// A Falcon installation token with which an agent registers for the customer (by its I3D), created at the Falcon API
    /// for the customer it knows by that I3D. Empty when the API is not configured or the customer is not there.
    /// </summary>
    public async Task<string> CreateAgentRegistration(string customerI3D, LoggedInUser loggedInUser)
    {
        var client = await new FentaLioBL(Session).GetFalconClient();
        if (client == null || !int.TryParse(customerI3D, out var i3D))
            return string.Empty;
        var falconCustomerId = await FentaLioBL.GetFalconCustomerId(client, i3D);
        if (falconCustomerId == null)
            return string.Empty;
        return await new InstallationTokenService(client).CreateInstallationToken(new CreateInstallationTokenRequestDTO { CustomerId = falconCustomerId.Value }, CancellationToken.None);
    }

    /// <summary>
    /// The Falcon API's address, access token and token secret (settings FalconWebServiceUrl, FalconWebServiceAccessToken,
    /// FalconWebServiceAccessTokenSecret).
    /// </summary>
    public async Task<FalconApiSettingsDTO> GetFalconApiSettings()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.FalconWebServiceUrl, ApplicationSettingID.FalconWebServiceAccessToken,
            ApplicationSettingID.FalconWebServiceAccessTokenSecret);
        return new FalconApiSettingsDTO
        {
            FalconNestUrl = settings.GetString(ApplicationSettingID.FalconWebServiceUrl),
            Token = settings.GetString(ApplicationSettingID.FalconWebServiceAccessToken),
            TokenSecret = settings.GetString(ApplicationSettingID.FalconWebServiceAccessTokenSecret),
        };
    }

    public async Task<string> GetFalconApiUrl()
    {
        return (await GetFalconApiSettings()).FalconNestUrl ?? string.Empty;
    }

    public async Task SaveFalconApiSettings(FalconApiSettingsDTO apiSettings)
    {
        var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(ApplicationSettingID.FalconWebServiceUrl, ApplicationSettingID.FalconWebServiceAccessToken,
            ApplicationSettingID.FalconWebServiceAccessTokenSecret);
        settings.UpdateString(ApplicationSettingID.FalconWebServiceUrl, apiSettings?.FalconNestUrl);
        settings.UpdateString(ApplicationSettingID.FalconWebServiceAccessToken, apiSettings?.Token);
        settings.UpdateString(ApplicationSettingID.FalconWebServiceAccessTokenSecret, apiSettings?.TokenSecret);
        await settings.SaveSettings();
    }

    /// <summary>
    /// The customer of the caller's device: an agent's monitoring token names it; a user's own device is the one named like
    /// the user's login machine (ZenvirixAgentDeploymentRuleBL).
    /// </summary>
    private async Task<int?> GetCallerCustomerI3D(LoggedInUser loggedInUser)
    {
        if (loggedInUser?.IsMonitoringTokenLogin == true)
            return (await Session.GetGenericDAO<PermanentLoginToken>().GetById(loggedInUser.MonitoringTokenI3D))?.CustomerI3D;
        var deviceI3D = await new ZenvirixAgentDeploymentRuleBL(Session).GetDeviceI3DFromCurrentUser(loggedInUser);
        return deviceI3D > 0 ? (await Session.GetGenericDAO<AssetManagementDevice>().GetById(deviceI3D))?.CustomerI3D : null;
    }

    private static async Task<IList<MonConditionalAssignment>> GetAssignments(GenericDAO<MonConditionalAssignment> dao, int groupI3D)
    {
        return await dao.GetEntityList(a => a.ParentObjectType == MonConditionalAssignmentParentType.FalconRolloutGroup && a.ParentObjectI3D == groupI3D);
    }
}
