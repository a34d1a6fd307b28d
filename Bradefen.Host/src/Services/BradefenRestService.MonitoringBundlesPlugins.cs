/*
 * Exposes REST endpoints for monitoring notification assignments and settings, check bundles and
 * their check and device assignments, conditional assignments, antivirus threats, agent plugins
 * and plugin restart requests. Nearly every method takes a business-logic object from
 * Session.GetBL and passes it the request's Data. Where the operation needs a user, it also passes
 * the user resolved from the request ticket through GetLoggedInUserByTicket. The result is then
 * wrapped with AsSuccess. Only the conditional-assignment save checks a user right and can return
 * AsFailure. The reference-number endpoint instead builds an outbound client, optionally behind
 * the configured proxy, and asks it for a number.
 */
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Bundle;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Bundle;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.Antivirus;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonActivityFeed;
using Bradefen.Interfaces.RMMMonitoring.Bundle;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification.MonActivityFeed;
using Bradefen.BusinessLogic.WebServices.Monitoring.Plugins;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification.Visoma;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.Visoma;
using Bradefen.BusinessLogic.Monitoring;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.Host.Messages;
using Bradefen.Office.Client.Data.Actions.GData;
using Bradefen.Office.Client.Licensing;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace Bradefen.Host.Services;

public partial class BradefenRestService : IBradefenRestService
{
    #region Monitoring.RMMMonitoring.Notification.MonActivityFeed

    /// <summary>
    /// The filter goes straight to the business logic, and the ticket is not resolved, so no user
    /// takes part in this lookup.
    /// </summary>
    public async Task<Response<MonActivityFeedNotificationSettingCustomerAssignmentDTO>> GetMonActivityFeedNotificationAssignmentByFilter(Request<MonActivityFeedNotificationSettingCustomerAssignmentFilter> request)
    {
        var response = await Session.GetBL<MonActivityFeedNotificationSettingCustomerAssignmentWebServiceBL>().GetMonActivityFeedNotificationAssignmentByFilter(request.Data);
        return Response<MonActivityFeedNotificationSettingCustomerAssignmentDTO>.AsSuccess(response);
    }

    /// <summary>
    /// The whole list is saved in a single business-logic call. Its single DTO result becomes the
    /// response, and no user is passed along.
    /// </summary>
    public async Task<Response<MonActivityFeedNotificationSettingCustomerAssignmentDTO>> SaveOrUpdateMonActivityFeedNotificationAssignments(Request<List<MonActivityFeedNotificationSettingCustomerAssignmentDTO>> request)
    {
        var response = await Session.GetBL<MonActivityFeedNotificationSettingCustomerAssignmentWebServiceBL>().SaveOrUpdateMonActivityFeedNotificationAssignments(request.Data);
        return Response<MonActivityFeedNotificationSettingCustomerAssignmentDTO>.AsSuccess(response);
    }

    /// <summary>
    /// Deletes the assignments matched by the filter. Once the call completes, only a bare success
    /// is returned and no count or data comes back.
    /// </summary>
    public async Task<Response> DeleteMonActivityFeedNotificationAssignments(Request<MonActivityFeedNotificationSettingCustomerAssignmentFilter> request)
    {
        await Session.GetBL<MonActivityFeedNotificationSettingCustomerAssignmentWebServiceBL>().DeleteMonActivityFeedNotificationAssignments(request.Data);
        return Response.AsSuccess();
    }

    #endregion

    #region Monitoring.RMMMonitoring.Notification.MonVisomaSettings

    /// <summary>
    /// The request carries no data, so the settings are read without any filter or user.
    /// </summary>
    public async Task<Response<MonVisomaSettingsDTO>> GetMonVisomaSettings(Request request)
    {
        var visomaSettings = await Session.GetBL<MonVisomaSettingsWebServiceBL>().GetVisomaSettings();
        return Response<MonVisomaSettingsDTO>.AsSuccess(visomaSettings);
    }

    public async Task<Response<MonVisomaSettingsDTO>> SaveOrUpdateMonVisomaSettings(Request<MonVisomaSettingsDTO> request)
    {
        var visomaBL = Session.GetBL<MonVisomaSettingsWebServiceBL>();
        var visomaSetting = request.Data;

        // The full logged-in user object from the ticket lookup is passed here, not just its User
        // part as the delete below does.
        var result = await visomaBL.SaveOrUpdateVisomaSettings(visomaSetting, (await GetLoggedInUserByTicket(request.Ticket)));

        return Response<MonVisomaSettingsDTO>.AsSuccess(result);
    }

    public async Task<Response> DeleteMonVisomaSettings(Request request)
    {
        var user = (await GetLoggedInUserByTicket(request.Ticket)).User;
        // Deletion receives the User part of the logged-in user resolved from the ticket.
        await Session.GetBL<MonVisomaSettingsWebServiceBL>().DeleteVisomaSettings((await GetLoggedInUserByTicket(request.Ticket)).User);
        return Response.AsSuccess();
    }

    #endregion

    #region Monitoring.RMMMonitoring.Bundle.MonCheckBundle

    public async Task<Response<MonCheckBundleDTO>> GetMonCheckBundles(Request<MonCheckBundleFilter> request)
    {
        // The filter is passed through unchanged, and the bundle DTO result is wrapped as a
        // success.
        var response = await Session.GetBL<MonCheckBundleWebServiceBL>().GetCheckBundles(request.Data);
        return Response<MonCheckBundleDTO>.AsSuccess(response);
    }

    public async Task<Response<MonCheckBundleDTO>> SaveOrUpdateMonCheckBundles(Request<List<SaveMonCheckBundleRequest>> request)
    {
        // The save receives the whole logged-in user wrapper, while the delete below receives only
        // its User.
        var user = await GetLoggedInUserByTicket(request.Ticket);
        var response = await Session.GetBL<MonCheckBundleWebServiceBL>().SaveOrUpdateCheckBundles(request.Data, user);

        return Response<MonCheckBundleDTO>.AsSuccess(response);
    }

    public async Task<Response<int>> DeleteMonCheckBundles(Request<MonCheckBundleFilter> request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        // The integer produced by the business logic is returned unchanged as the response
        // payload.
        var response = await Session.GetBL<MonCheckBundleWebServiceBL>().DeleteCheckBundles(request.Data, user.User);

        return Response<int>.AsSuccess(response);
    }

    #endregion

    #region Monitoring.RMMMonitoring.Bundle.MonBundleToCheckAssignment

    public async Task<Response<MonCheckBundleToCheckAssignmentDTO>> GetMonCheckBundleToCheckAssignments(Request<MonCheckBundleToCheckAssignmentFilter> request)
    {
        // A read by filter, with no ticket lookup. Bundle-to-check assignments come from the same
        // business-logic type as the bundles.
        var response = await Session.GetBL<MonCheckBundleWebServiceBL>().GetCheckBundleToCheckAssignments(request.Data);
        return Response<MonCheckBundleToCheckAssignmentDTO>.AsSuccess(response);
    }

    public async Task<Response<int>> DeleteMonCheckBundleToCheckAssignments(Request<MonCheckBundleToCheckAssignmentFilter> request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        // The User part of the ticket's logged-in user goes along with the filter, and the
        // resulting integer is returned.
        var response = await Session.GetBL<MonCheckBundleWebServiceBL>().DeleteCheckBundleToCheckAssignments(request.Data, user.User);

        return Response<int>.AsSuccess(response);
    }
    #endregion

    #region Monitoring.RMMMonitoring.Bundle.MonBundleToDeviceAssignment

    public async Task<Response<MonCheckBundleToDeviceAssignmentDTO>> GetMonCheckBundleToDeviceAssignments(Request<MonCheckBundleToDeviceAssignmentFilter> request)
    {
        // Bundle-to-device assignments are read by filter through the bundle business logic.
        var response = await Session.GetBL<MonCheckBundleWebServiceBL>().GetCheckBundleToDeviceAssignments(request.Data);
        return Response<MonCheckBundleToDeviceAssignmentDTO>.AsSuccess(response);
    }

    public async Task<Response<int>> DeleteMonCheckBundleToDeviceAssignments(Request<MonCheckBundleToDeviceAssignmentFilter> request)
    {
        // Unlike the bundle-to-check delete, this deletion passes only the filter and resolves no
        // user from the ticket.
        var response = await Session.GetBL<MonCheckBundleWebServiceBL>().DeleteCheckBundleToDeviceAssignments(request.Data);

        return Response<int>.AsSuccess(response);
    }
    #endregion

    #region Monitoring.RMMMonitoring.ConditionalAssignment.MonConditionalAssignment

    public async Task<Response<MonConditionalAssignmentDTO>> GetMonConditionalAssignments(Request<MonConditionalAssignmentFilter> request)
    {
        // The filter goes straight through, and the result is wrapped as a success without any
        // rights check.
        var conditionalAssignmentSettings = await Session.GetBL<MonConditionalAssignmentWebServiceBL>().GetMonConditionalAssignments(request.Data);
        return Response<MonConditionalAssignmentDTO>.AsSuccess(conditionalAssignmentSettings);
    }

    public async Task<Response<MonConditionalAssignmentDTO>> SaveOrUpdateMonConditionalAssignnments(Request<List<MonConditionalAssignmentDTO>> request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);

        // Any entry without a CustomerI3D counts as a global assignment. For example, a batch of
        // three where one entry has a null CustomerI3D triggers the rights check, while three
        // entries with values skip it. An empty list also skips it, because Any is false on an
        // empty sequence.
        var userIsSettingGlobalAssignment = request.Data.Any(x => !x.CustomerI3D.HasValue);

        if (userIsSettingGlobalAssignment)
        {
            //rights needed for global rule
            var hasGlobalRuleRight = await user.User.HasUserRight(SystemRight.CanUseGlobalCustomerAssignment);

            // The failure is returned before the save call, so a missing right stores nothing from
            // the batch, including its customer-specific entries.
            if (!hasGlobalRuleRight)
            {
                return Response<MonConditionalAssignmentDTO>.AsFailure("Sie benötigen das Recht 'Globalen Kunden in regelbasierten Zuweisungen anzeigen' um globale Zuweisungen zu erstellen.");
            }
        }

        // Only the User part of the logged-in user is passed to the save, and the business logic's
        // result becomes the success payload.
        var conditionalAssignments = await Session.GetBL<MonConditionalAssignmentWebServiceBL>().SaveOrUpdateMonConditionalAssignnments(request.Data, user.User);

        return Response<MonConditionalAssignmentDTO>.AsSuccess(conditionalAssignments);
    }

    public async Task<Response<AssetManagementDeviceTreeInformationDTO>> GetAssignedDevicesByConditionalAssignment(Request<MonConditionalAssignmentDTO> request)
    {
        var conditionalBL = Session.GetBL<MonConditionalAssignmentWebServiceBL>();
        var conditionalAssignment = request.Data;
        var user = await GetLoggedInUserByTicket(request.Ticket);
        // Here the whole logged-in user object is passed, together with the assignment taken from
        // the request.
        var result = await conditionalBL.GetAssignedDevicesByConditionalAssignment(conditionalAssignment, user);

        return Response<AssetManagementDeviceTreeInformationDTO>.AsSuccess(result);
    }

    #endregion

    #region

    public async Task<Response<string>> GetReferenceNumberForGDataImport(Request<int> request)
    {
        // A proxy is built only when the current configuration exists and has a non-blank
        // ProxyAddress. If the configuration is null, the ?. check yields null and the client goes
        // direct. Local addresses bypass the proxy, and the credentials come from the configured
        // user name and password.
        var proxy = !string.IsNullOrWhiteSpace(WebServiceConfigHelper.Current?.ProxyAddress) ?
        new WebProxy(WebServiceConfigHelper.Current.ProxyAddress, WebServiceConfigHelper.Current.ProxyPort.Value)
        {
            BypassProxyOnLocal = true,
            Credentials = new NetworkCredential
            {
                UserName = WebServiceConfigHelper.Current.ProxyUsername,
                Password = WebServiceConfigHelper.Current.ProxyPassword
            }
        }
        : null;

        // The client is created with either the proxy above or null.
        var officeClient = OfficeClientHelper.CreateClient(proxy);

        // The request carries the customer id from request.Data and every id from
        // HardwareIdGenerator.GetAllHardwareIds, each converted to a string. The string the client
        // returns becomes the response payload.
        var result = await officeClient.GetGDataReferenceNumberRequest(new GetGDataReferenceNumberActionRequest()
        {
            CustomerI3D = request.Data,
            HardwareIds = HardwareIdGenerator.GetAllHardwareIds()
                                             .Select(x => x.ToString())
                                             .ToList()
        });

        return Response<string>.AsSuccess(result);
    }

    #endregion

    public async Task<Response<AntivirusThreatDTO>> GetAntivirusThreatsByFilter(Request<AntivirusThreatFilter> request)
    {
        // Threats are read by filter with no ticket lookup.
        var antivirusThreats = await Session.GetBL<AntivirusThreatWebServiceBL>().GetAntivirusThreatsByFilter(request.Data);
        
        return Response<AntivirusThreatDTO>.AsSuccess(antivirusThreats);
    }

    public async Task<Response<AntivirusThreatDTO>> SaveOrUpdateAntivirusThreats(Request<List<AntivirusThreatDTO>> request)
    {
        // The whole list goes to the business logic in one call, and its result is returned.
        var antivirusThreats = await Session.GetBL<AntivirusThreatWebServiceBL>().SaveOrUpdateAntivirusThreats(request.Data);

        return Response<AntivirusThreatDTO>.AsSuccess(antivirusThreats);
    }

    public async Task<Response> DeleteAntivirusThreatsByFilter(Request<AntivirusThreatFilter> request)
    {
        // Deletes threats by filter. Nothing from the call is returned beyond a bare success.
        await Session.GetBL<AntivirusThreatWebServiceBL>().DeleteAntivirusThreatsByFilter(request.Data);

        return Response.AsSuccess();
    }

    #region Plugins
    public async Task<Response<RMMAgentPluginResponse>> GetRequiredPlugins(Request request)
    {
        // The ticket is resolved first, and the resulting logged-in user is what selects the
        // required plugins. This endpoint uses RMMAgentPluginBL rather than the web-service
        // business logic used by the restart reads.
        var result = await Session.GetBL<RMMAgentPluginBL>().GetRequiredPlugins(await GetLoggedInUserByTicket(request.Ticket));

        return Response<RMMAgentPluginResponse>.AsSuccess(result);
    }
    #endregion

    #region Plugin restarts

    public async Task<Response<MonRequestedPluginRestartDTO>> GetMonRequestedPluginRestarts(Request request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        // Restart requests are read for the logged-in user resolved from the ticket.
        var result = await Session.GetBL<RMMAgentPluginWebServiceBL>().GetMonRequestedPluginRestarts(user);

        return Response<MonRequestedPluginRestartDTO>.AsSuccess(result);
    }

    public async Task<Response<MonRequestedPluginRestartDTO>> GetMonRequestedPluginRestartList(Request<List<int>> request)
    {
        // The request's list of integers is passed through unchanged to select the restart
        // entries.
        var result = await Session.GetBL<RMMAgentPluginWebServiceBL>().GetMonRequestedPluginRestartList(request.Data);

        return Response<MonRequestedPluginRestartDTO>.AsSuccess(result);
    }

    public async Task<Response<MonRequestedPluginRestartDTO>> SaveOrUpdateMonRequestedPluginRestarts(Request<List<MonRequestedPluginRestartDTO>> request)
    {
        // The list of restart DTOs is saved in one call, and the single DTO result is returned.
        var result = await Session.GetBL<RMMAgentPluginWebServiceBL>().SaveOrUpdateMonRequestedPluginRestarts(request.Data);

        return Response<MonRequestedPluginRestartDTO>.AsSuccess(result);
    }

    public async Task<Response<int>> DeleteMonRequestedPluginRestarts(Request<List<int>> request)
    {
        // Deletion goes through RMMAgentPluginBL with the request's integer list, and the integer
        // it yields is returned.
        var response = await Session.GetBL<RMMAgentPluginBL>().DeleteMonRequestedPluginRestarts(request.Data);

        return Response<int>.AsSuccess(response);
    }

    #endregion
}
