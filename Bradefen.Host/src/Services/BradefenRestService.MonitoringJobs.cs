/*
 * Exposes the monitoring part of the REST service: monitoring settings, service mode, agent
 * personalization, agent interface configurations, monitoring jobs and their per-device results,
 * agent shortcuts and activity feeds. Every endpoint fetches a business-logic object from Session
 * through GetBL, passes the request's Data to it and wraps what comes back in a Response.
 * Endpoints that write, and several that read, first resolve the caller from the request ticket
 * with GetLoggedInUserByTicket and hand that user to the business logic. Results are wrapped
 * either with AsSuccess, which reports success for whatever value returns, or with FromBLResult or
 * FromResult, which let the business-logic result decide the outcome.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.Core;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring;
using Bradefen.Data.Lists;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;
using NLog;
using Bradefen.BusinessLogic.WebServices.ZenvirixAgent;
using Bradefen.Interfaces.ZenvirixAgent;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Jobs;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.ServiceMode;
using Bradefen.BusinessLogic.WebServices.Monitoring.SitemasterCaching;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.ActivityFeed;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Jobs;
using Bradefen.Interfaces.RMMMonitoring.Jobs;
using TaldaLia.Bradefen.WebServices.RestRequests.RmmAgent;
using Bradefen.Interfaces.RMMMonitoring.SerivceMode;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ServiceMode;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;

namespace Bradefen.Host.Services
{
	public partial class BradefenRestService
    {
        /// <summary>
        /// Reads the global monitoring setting without resolving a user, so the request's ticket
        /// plays no part here.
        /// </summary>
        public async Task<Response<MonSettingDTO>> GetMonSetting(Request request)
        {
            var monSetting = await this.Session.GetBL<MonSettingsWebServiceBL>().GetMonSetting();
            return Response<MonSettingDTO>.AsSuccess(monSetting);
        }

        public async Task<Response<MonSettingDTO>> SaveOrUpdateMonSetting(Request<MonSettingDTO> request)
        {
            // The user is resolved before the save so the business logic receives who made the
            // change. Every ticket lookup in this file passes true as its second argument.
            var ticketToUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var monSetting = await this.Session.GetBL<MonSettingsWebServiceBL>().SaveOrUpdateMonSetting(request.Data, ticketToUser);
            return Response<MonSettingDTO>.AsSuccess(monSetting);
        }

        /// <summary>
        /// Returns a success with no payload once the caching request completes. An exception
        /// thrown by the business logic propagates out of this method.
        /// </summary>
        public async Task<Response> RequestAgentCaching(Request request)
        {
            var ticketToUser = await GetLoggedInUserByTicket(request.Ticket, true);
            await this.Session.GetBL<SitemasterCachingWebServiceBL>().RequestAgentCaching(ticketToUser);
            return Response.AsSuccess();
        }
        /// <summary>
        /// FromBLResult turns the business-logic result into the response, so a failure reported
        /// there reaches the client instead of being wrapped as success. The ticket lookup runs
        /// inside the argument list, after the business-logic object is fetched.
        /// </summary>
        public async Task<Response<MonServiceModeDTO>> GetMonServiceMode(Request<MonServiceModeFilter> filter)
        {
            var bl = this.Session.GetBL<MonServiceModeWebServiceBL>();
            var result = await bl.GetMonServiceMode(filter.Data, await GetLoggedInUserByTicket(filter.Ticket, true));
            return Response<MonServiceModeDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Takes a list of service-mode entries but returns a single-type response, whose content
        /// comes from the business-logic result through FromBLResult.
        /// </summary>
        public async Task<Response<MonServiceModeDTO>> SaveOrUpdateMonServiceMode(Request<List<MonServiceModeDTO>> request)
        {
            var bl = this.Session.GetBL<MonServiceModeWebServiceBL>();
            var models = request.Data;
            var result = await bl.SaveOrUpdateMonServiceMode(models, await GetLoggedInUserByTicket(request.Ticket, true));
            return Response<MonServiceModeDTO>.FromBLResult(result);
        }

        /// <summary>
        /// The business logic returns an int result for the deletion. FromBLResult carries that
        /// int, or the failure, back to the caller.
        /// </summary>
        public async Task<Response<int>> DeleteMonServiceMode(Request<MonServiceModeFilter> request)
        {
            var bl = this.Session.GetBL<MonServiceModeWebServiceBL>();
            var filter = request.Data;
            var result = await bl.DeleteMonServiceMode(filter, await GetLoggedInUserByTicket(request.Ticket, true));
            return Response<int>.FromBLResult(result);
        }

        /// <summary>
        /// Like GetMonSetting, this read does not resolve the caller and ignores the ticket.
        /// </summary>
        public async Task<Response<ZenvirixAgentPersonalizationSettingsDTO>> GetZenvirixAgentPersonalizationSettings(Request request)
        {
            var settings = await this.Session.GetBL<ZenvirixAgentPersonalizationSettingsWebServiceBL>().GetZenvirixAgentPersonalizationSettings();
            return Response<ZenvirixAgentPersonalizationSettingsDTO>.AsSuccess(settings);
        }

        /// <summary>
        /// The caller is resolved first and passed along with the settings, so the save is tied to
        /// that user.
        /// </summary>
        public async Task<Response<ZenvirixAgentPersonalizationSettingsDTO>> SaveOrUpdateZenvirixAgentPersonalizationSettings(Request<ZenvirixAgentPersonalizationSettingsDTO> request)
        {
            var ticketToUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var settings = await this.Session.GetBL<ZenvirixAgentPersonalizationSettingsWebServiceBL>().SaveOrUpdateZenvirixAgentPersonalizationSettings(request.Data, ticketToUser);
            return Response<ZenvirixAgentPersonalizationSettingsDTO>.AsSuccess(settings);
        }

        /// <summary>
        /// The filter is passed through unchanged and no user context is supplied, so the result
        /// depends only on the filter.
        /// </summary>
        public async Task<Response<AgentInterfaceConfigurationDTO>> GetAgentInterfaceConfigurations(Request<AgentInterfaceConfigurationFilter> filter)
        {
            var configuration = await this.Session.GetBL<AgentInterfaceConfigurationWebServiceBL>().GetAgentInterfaceConfigurations(filter.Data);
            return Response<AgentInterfaceConfigurationDTO>.AsSuccess(configuration);
        }
        /// <summary>
        /// The request payload is a bare device id. It goes straight to the device-specific query.
        /// </summary>
        public async Task<Response<AgentInterfaceConfigurationDTO>> GetAgentInterfaceConfigurationsForDevice(Request<int> deviceI3D)
        {
            var configuration = await this.Session.GetBL<AgentInterfaceConfigurationWebServiceBL>().GetAgentInterfaceConfigurationsForDevice(deviceI3D.Data);
            return Response<AgentInterfaceConfigurationDTO>.AsSuccess(configuration);
        }

        /// <summary>
        /// Saves a batch of configurations for the resolved user. The saved configurations are
        /// returned wrapped with AsSuccess.
        /// </summary>
        public async Task<Response<AgentInterfaceConfigurationDTO>> SaveOrUpdateAgentInterfaceConfigurations(Request<List<AgentInterfaceConfigurationDTO>> configurations)
        {
            var ticketToUser = await GetLoggedInUserByTicket(configurations.Ticket, true);
            var savedConfigurations = await this.Session.GetBL<AgentInterfaceConfigurationWebServiceBL>().SaveOrUpdateAgentInterfaceConfigurations(configurations.Data, ticketToUser);
            return Response<AgentInterfaceConfigurationDTO>.AsSuccess(savedConfigurations);
        }

        /// <summary>
        /// Unlike DeleteMonJobs, this delete does not resolve a user, and it reports success
        /// whenever the call returns without throwing.
        /// </summary>
        public async Task<Response> DeleteAgentInterfaceConfigurations(Request<AgentInterfaceConfigurationFilter> filter)
        {
            await this.Session.GetBL<AgentInterfaceConfigurationWebServiceBL>().DeleteAgentInterfaceConfigurations(filter.Data);
            return Response.AsSuccess();
        }

        /// <summary>
        /// Job lookup is driven only by the filter, with no caller passed to the business logic.
        /// </summary>
        public async Task<Response<MonJobDTO>> GetMonJobs(Request<MonJobFilter> filter)
        {
            var jobs = await this.Session.GetBL<MonJobWebServiceBL>().GetMonJobs(filter.Data);
            return Response<MonJobDTO>.AsSuccess(jobs);
        }
        /// <summary>
        /// This is the only endpoint in the file that refuses a kind of caller before doing any
        /// work.
        /// </summary>
        public async Task<Response<MonJobDTO>> SaveOrUpdateMonJobs(Request<List<SaveMonJobRequest>> configurations)
        {
            var User = await GetLoggedInUserByTicket(configurations.Ticket, true);

            // A monitoring-token login gets an AccessError failure with an empty message. Because
            // the method returns here, the business logic is never reached and nothing is saved.
            if (User.IsMonitoringTokenLogin)
            {
                return Response<MonJobDTO>.AsFailure("", Messages.StatusCode.AccessError);
            }

            var savedJobs = await this.Session.GetBL<MonJobWebServiceBL>().SaveOrUpdateMonJobs(configurations.Data, User);
            return Response<MonJobDTO>.AsSuccess(savedJobs);
        }

        /// <summary>
        /// The caller is resolved and passed to the delete, but the response carries no data, only
        /// success once the call returns.
        /// </summary>
        public async Task<Response> DeleteMonJobs(Request<MonJobFilter> filter)
        {
            var bl = this.Session.GetBL<MonJobWebServiceBL>();
            var reqFilter = filter.Data;
            var User = await GetLoggedInUserByTicket(filter.Ticket, true);
            await bl.DeleteMonJobs(reqFilter, User);
            return Response.AsSuccess();
        }

        /// <summary>
        /// Per-device job results are read by filter alone, with no user context.
        /// </summary>
        public async Task<Response<MonJobDeviceResultDTO>> GetMonJobDeviceResults(Request<MonJobDeviceResultFilter> filter)
        {
            var jobResults = await this.Session.GetBL<MonJobWebServiceBL>().GetMonJobDeviceResults(filter.Data);
            return Response<MonJobDeviceResultDTO>.AsSuccess(jobResults);
        }

        /// <summary>
        /// The paged query uses FromBLResult, so the business logic decides success, while the
        /// non-paged GetMonJobDeviceResults always wraps its value as success.
        /// </summary>
        public async Task<Response<PagingList<MonJobDeviceResultDTO>>> GetMonJobsPagedResults(Request<MonJobResultPagingRequest> request)
        {
            var result = await this.Session.GetBL<MonJobWebServiceBL>().GetMonJobDevicePagedResultsByFilter(request.Data);
            return Response<PagingList<MonJobDeviceResultDTO>>.FromBLResult(result);
        }

        /// <summary>
        /// The device results are saved under the resolved user. What the business logic returns is
        /// echoed back as a success.
        /// </summary>
        public async Task<Response<MonJobDeviceResultDTO>> SaveOrUpdateMonJobDeviceResults(Request<List<MonJobDeviceResultDTO>> configurations)
        {
            var User = await GetLoggedInUserByTicket(configurations.Ticket, true);
            var savedJobResults = await this.Session.GetBL<MonJobWebServiceBL>().SaveOrUpdateMonJobDeviceResults(configurations.Data, User);
            return Response<MonJobDeviceResultDTO>.AsSuccess(savedJobResults);
        }

        /// <summary>
        /// The results matching the filter are deleted without a user lookup. The response carries
        /// no data.
        /// </summary>
        public async Task<Response> DeleteMonJobDeviceResults(Request<MonJobDeviceResultFilter> filter)
        {
            await this.Session.GetBL<MonJobWebServiceBL>().DeleteMonJobDeviceResults(filter.Data);
            return Response.AsSuccess();
        }
        /// <summary>
        /// Shortcuts are read by filter without resolving the caller.
        /// </summary>
        public async Task<Response<AgentShortcutDTO>> GetAgentShortcuts(Request<AgentShortcutFilter> filter)
        {
            var shortcuts = await this.Session.GetBL<AgentShortcutWebServiceBL>().GetAgentShortcuts(filter.Data);
            return Response<AgentShortcutDTO>.AsSuccess(shortcuts);
        }
        /// <summary>
        /// The save requests are passed in together with the resolved user. The saved shortcuts are
        /// returned.
        /// </summary>
        public async Task<Response<AgentShortcutDTO>> SaveOrUpdateAgentShortcuts(Request<List<SaveAgentShortcutRequest>> configurations)
        {
            var User = await GetLoggedInUserByTicket(configurations.Ticket, true);
            var savedShortcuts = await this.Session.GetBL<AgentShortcutWebServiceBL>().SaveOrUpdateAgentShortcuts(configurations.Data, User);
            return Response<AgentShortcutDTO>.AsSuccess(savedShortcuts);
        }
        /// <summary>
        /// Response.FromResult lets the outcome of the single-shortcut delete decide whether the
        /// response reports success or failure.
        /// </summary>
        public async Task<Response> DeleteAgentShortcut(Request<AgentShortcutDTO> agentShortcut)
        {
            var result = await this.Session.GetBL<AgentShortcutWebServiceBL>().DeleteAgentShortcut(agentShortcut.Data);
            return Response.FromResult(result);
        }

        /// <summary>
        /// The resolved user goes to the business logic with the filter, so the feeds returned can
        /// depend on who asks.
        /// </summary>
        public async Task<Response<MonActivityFeedDTO>> GetFeedsByFilter(Request<MonActivityFeedFilter> request)
        {
            var result = await this.Session.GetBL<MonActivityFeedWebServiceBL>().GetFeedsByFilter(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));
            return Response<MonActivityFeedDTO>.AsSuccess(result);
        }

        /// <summary>
        /// The paged variant of the feed query. Its outcome comes from the business-logic result
        /// through FromBLResult.
        /// </summary>
        public async Task<Response<PagingList<MonActivityFeedDTO>>> GetFeedsPagedByFilter(Request<MonActivityFeedPagingRequest> request)
        {
            var result = await this.Session.GetBL<MonActivityFeedWebServiceBL>().GetFeedsPagedByFilter(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));
            return Response<PagingList<MonActivityFeedDTO>>.FromBLResult(result);
        }

        /// <summary>
        /// Saves a batch of feed entries for the caller and returns the business-logic result as a
        /// success.
        /// </summary>
        public async Task<Response<MonActivityFeedSaveRequestDTO>> SaveOrUpdateFeeds(Request<List<MonActivityFeedSaveRequestDTO>> request)
        {
            var result = await this.Session.GetBL<MonActivityFeedWebServiceBL>().SaveOrUpdateFeeds(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));
            return Response<MonActivityFeedSaveRequestDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Takes a single save request and passes it, with the caller, to
        /// SaveAndCreateSupremoConnectionActivityFeed. The returned entry is wrapped with
        /// AsSuccess.
        /// </summary>
        public async Task<Response<MonActivityFeedSaveRequestDTO>> SaveAndCreateSupremoConnectionActivityFeed(Request<MonActivityFeedSaveRequestDTO> request)
        {
            var result = await this.Session.GetBL<MonActivityFeedWebServiceBL>().SaveAndCreateSupremoConnectionActivityFeed(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));
            return Response<MonActivityFeedSaveRequestDTO>.AsSuccess(result);
        }
    }
}
