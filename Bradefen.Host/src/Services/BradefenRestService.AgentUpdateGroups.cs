/*
 * Exposes service operations for agent ticket presets, Windows update settings, deployment
 * history, RMM agent update groups and two-factor PIN checks, plus a helper that reads the tail of
 * a log file. Each operation follows the same path: it fetches a business-logic object from
 * Session, resolves the calling user from the request ticket when the operation needs one, awaits
 * the call and wraps the outcome in a Response. Some operations pass the business-logic result
 * through so its errors reach the caller; others report success for any value that returns without
 * an exception. The static fields are shared by every instance of the class in the process.
 */
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.AgentSidValidation;
using Bradefen.BusinessLogic.WebServices.Administration.Settings.SettingGroups;
using Bradefen.BusinessLogic.WebServices.ZenvirixAgent;
using Bradefen.BusinessLogic.WebServices.TwoFactorAuthenticator;
using Bradefen.Data.Lists;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.AgentSidValidation;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ZenvirixAgent;
using Bradefen.Interfaces.RMMMonitoring;
using System.Threading.Tasks;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using System.Collections.Concurrent;
using System.IO;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DirectNow;

namespace Bradefen.Host.Services;

public partial class BradefenRestService : IBradefenRestService, IDisposable
{
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// This fixed list holds four operation names shared by all instances; the array reference is
    /// readonly, but its elements could still be reassigned.
    /// </summary>
    private static readonly string[] AllowedMethodsWithoutAuth =
    [
        "Login",
        "Logout",
        "GetWebserviceVersion",
        "CheckConnection"
    ];

    /// <summary>
    /// The initial and maximum counts are both five, so all slots start free and at most five
    /// holders can be inside at once, across every service instance.
    /// </summary>
    private static readonly SemaphoreSlim _wmiSaveSemaphore = new SemaphoreSlim(5, 5);

    /// <summary>
    /// This sixty-second span is paired by name with the semaphore above.
    /// </summary>
    private static readonly TimeSpan WmiSaveSemaphoreTimeout = TimeSpan.FromSeconds(60);

    /// <summary>
    /// A thread-safe string-to-integer map that is static, so its entries outlive any single
    /// request.
    /// </summary>
    private static readonly ConcurrentDictionary<string, int> _directNowPlusRequests = new ConcurrentDictionary<string, int>();

    /// <summary>
    /// Reads only the last 2MB of the given log file.
    /// </summary>
    internal static async Task<string> ReadLogTailAsync(FileInfo file)
    {
        // File.OpenRead opens the file read-only and throws if the file is missing.
        using (var stream = File.OpenRead(file.FullName))
        {
            // 2097152 is 2 × 1024 × 1024. For a 5,000,000-byte file reading starts at 2,902,848;
            // for a 1,000,000-byte file the result is negative, gets clamped to 0, and the whole
            // file is read.
            long startPos = stream.Length - 2097152L;
            if (startPos < 0) startPos = 0;
            // Seeking to a raw byte offset can land mid-line or inside a multi-byte character, so
            // the first characters of the result may be partial.
            stream.Position = startPos;

            string content = string.Empty;
            // Disposing the reader also closes the stream; the outer using then disposes it a
            // second time, which has no further effect.
            using (var reader = new StreamReader(stream))
            {
                content = await reader.ReadToEndAsync();
            }
            return content;
        }
    }

    /// <summary>
    /// FromBLResult passes the business-logic result through, so a failure there reaches the caller
    /// as a failed response instead of an empty success.
    /// </summary>
    public async Task<Response<Bradefen.Data.WebServices.Administration.Login.WebRightsDTO>> GetBradefenWebRightsForCurrentWindowsUser(Request<AgentSidValidationFilter> filter)
    {
        AgentSidValidationBL blInstance = this.Session.GetBL<AgentSidValidationBL>();
        Result<List<Bradefen.Data.WebServices.Administration.Login.WebRightsDTO>> rightsForUserResult = await blInstance.GetBradefenWebRightsForCurrentWindowsUser(filter.Data);

        return Response<Bradefen.Data.WebServices.Administration.Login.WebRightsDTO>.FromBLResult<List<Bradefen.Data.WebServices.Administration.Login.WebRightsDTO>>(rightsForUserResult);
    }

    public async Task<Response<AgentTicketPreConfigurationDTO>> GetAgentTicketPreConfiguration(Request request)
    {
        // The value is wrapped as success unconditionally; only an exception from the
        // business-logic call can make this operation fail.
        AgentTicketPreConfigurationDTO agentTicketPreConfiguration = await this.Session.GetBL<AgentTicketPreConfigurationWebServiceBL>().GetAgentTicketPreConfiguration();
        return Response<AgentTicketPreConfigurationDTO>.AsSuccess(agentTicketPreConfiguration);
    }

    public async Task<Response<AgentTicketPreConfigurationDTO>> SaveOrUpdateAgentTicketPreConfiguration(Request<AgentTicketPreConfigurationDTO> request)
    {
        AgentTicketPreConfigurationDTO agentTicketPreConfiguration = await this.Session.GetBL<AgentTicketPreConfigurationWebServiceBL>().SaveOrUpdateAgentTicketPreConfiguration(request.Data);
        return Response<AgentTicketPreConfigurationDTO>.AsSuccess(agentTicketPreConfiguration);
    }

    public async Task<Response<WindowsUpdateSettingsDTO>> GetWindowsUpdateSettings(Request request)
    {
        var groupBl = this.Session.GetBL<AppSettingsGroupWebServiceBL>();
        var settings = await groupBl.GetWindowsUpdateSettings();
        return Response<WindowsUpdateSettingsDTO>.AsSuccess(settings);
    }

    public async Task<Response<PagingList<DeployableJobInstallationHistoryDTO>>> GetDeployableJobInstallationHistoryPaging(Request<DeployableJobInstallationHistoryPagingRequest> request)
    {
        AgentSoftwareUpdateHistoryWebServiceBL blInstance = this.Session.GetBL<AgentSoftwareUpdateHistoryWebServiceBL>();
        Result<PagingList<DeployableJobInstallationHistoryDTO>> deploymentHistoryResult = await blInstance.GetUpdateHistoryPaging(request.Data);

        return Response<PagingList<DeployableJobInstallationHistoryDTO>>.FromBLResult<PagingList<DeployableJobInstallationHistoryDTO>>(deploymentHistoryResult);
    }

    public async Task<Response<RMMAgentUpdateGroupDTO>> GetRMMAgentUpdateGroups(Request request)
    {
        var bl = this.Session.GetBL<RMMAgentUpdateGroupWebServiceBL>();
        // The user is resolved from the ticket before loading, so the business logic receives the
        // caller when selecting which groups to return.
        var user = await this.GetLoggedInUserByTicket(request.Ticket, true);
        var agentUpdateGroups = await bl.GetRMMAgentUpdateGroups(user);
        return Response<RMMAgentUpdateGroupDTO>.AsSuccess(agentUpdateGroups);
    }

    public async Task<Response<string>> GetAvailableAgentUpdateVersions(Request request)
    {
        var bl = this.Session.GetBL<RMMAgentUpdateGroupWebServiceBL>();
        var agentUpdateGroups = await bl.GetAvailableAgentUpdateVersions();
        return Response<string>.AsSuccess(agentUpdateGroups);
    }

    public async Task<Response<AgentUpdateManifestDTO>> GetAvailableAgentVersions(Request request)
    {
        var bl = this.Session.GetBL<RMMAgentUpdateGroupWebServiceBL>();
        var availableAgentUpdateVersions = await bl.GetAvailableAgentVersions();
        return Response<AgentUpdateManifestDTO>.AsSuccess(availableAgentUpdateVersions);
    }

    public async Task<Response<string>> GetCurrentRMMAgentUpdateVersion(Request request)
    {
        var user = await this.GetLoggedInUserByTicket(request.Ticket, true);
        var bl = this.Session.GetBL<RMMAgentUpdateGroupWebServiceBL>();
        // The caller's MonitoringTokenI3D must have a value; if it is null, reading .Value throws
        // InvalidOperationException.
        var agentVersion = await bl.GetCurrentRMMAgentUpdateVersion(user.MonitoringTokenI3D.Value);

        return Response<string>.AsSuccess(agentVersion.ToString());
    }

    public async Task<Response<RMMAgentUpdateGroupDTO>> SaveOrUpdateRMMAgentUpdateGroups(
     Request<List<SaveRMMAgentUpdateGroupRequest>> request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket, true);

        // A global assignment is one whose CustomerI3D is null, and requests without an assignment
        // list are skipped. Example: for one request with a null list and another whose
        // assignments have CustomerI3D 7 and null, the result is true.
        var requestHasGlobalAssignments = request.Data
            .Where(x => x.ConditionalAssignments != null)
            .SelectMany(x => x.ConditionalAssignments)
            .Any(x => x.CustomerI3D == null);

        // The right is checked only when a global assignment is present, so saves that name only
        // customers skip the check entirely.
        if (requestHasGlobalAssignments && !await user.User.HasUserRight(UserRightsConst.RiverSuiteCommonRights.RIVERSUITE_SHOW_CONDITIONAL_ASSIGNMET_GLOBAL_CUSTOMER))
        {
            // Nothing is saved in this branch; the caller gets an AccessError status with the
            // message.
            return Response<RMMAgentUpdateGroupDTO>.AsFailure("Sie benötigen das Recht 'Globalen Kunden in regelbasierten Zuweisungen anzeigen' um globale Zuweisungen zu erstellen.", StatusCode.AccessError);
        }

        var bl = this.Session.GetBL<RMMAgentUpdateGroupWebServiceBL>();
        // The whole list is saved in a single call, together with the resolved user.
        var result = await bl.SaveOrUpdateRMMAgentUpdateGroups(request.Data, user);
        return Response<RMMAgentUpdateGroupDTO>.AsSuccess(result);
    }

    public async Task<Response> DeleteRMMAgentUpdateGroup(Request<int> request)
    {
        var bl = this.Session.GetBL<RMMAgentUpdateGroupWebServiceBL>();
        // Success is reported once the delete call completes; any failure inside it surfaces only
        // as an exception.
        await bl.DeleteRMMAgentUpdateGroup(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));
        return Response.AsSuccess();
    }

    public async Task<Response> ValidateAuthenticationPin(Request<string> authenticationPinRequest)
    {
        var bl = this.Session.GetBL<TwoFactorAuthenticationWebServiceBL>();
        var result = await bl.ValidateAuthenticationPin(await GetLoggedInUserByTicket(authenticationPinRequest.Ticket, true), authenticationPinRequest.Data);
        // FromResult forwards the validation outcome, so an invalid PIN comes back as a failed
        // response.
        return Response.FromResult(result);
    }

    /// <summary>
    /// With the default constructor, Lazy creates BLSession through its parameterless constructor
    /// on first access to Value, and does so at most once even under concurrent access.
    /// </summary>
    private Lazy<BLSession> _session = new Lazy<BLSession>();
}
