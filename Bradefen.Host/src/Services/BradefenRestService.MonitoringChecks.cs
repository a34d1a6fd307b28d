/*
 * Exposes the monitoring-check operations of the REST service: check definitions, check-to-device
 * assignments, device check results, dashboards, activity feed entries and notification email
 * settings. Each method gets a business-logic object from Session through GetBL, passes it the
 * request's Data and wraps what comes back in a Response. FromBLResult is used where the business
 * logic returns a Result, and AsSuccess where it returns a plain list. Many methods first turn
 * request.Ticket into a LoggedInUser with GetLoggedInUserByTicket(ticket, true) and hand that
 * login, or its User, to the business logic; the rest pass only the data. FalconAgentRequired and
 * SaveOrUpdateMonChecks are the only methods that branch on the login.
 */
using Bradefen.Data.Entities.Administration.Logins;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, System.IDisposable
    {
        /// <summary>
        /// Answers whether the Falcon agent is required for the device behind the caller's
        /// monitoring token. The ticket is resolved to a login, GetDeviceI3DFromMonitoringToken
        /// maps that login to a nullable device number, and FentaLioBL is asked about that device.
        /// The only failure this method builds itself is the AccessError for a missing device.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<bool>> FalconAgentRequired(Bradefen.Host.Messages.Request request)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            int? i3DFromMonitoringToken = await GetDeviceI3DFromMonitoringToken(loginResult);
            int? deviceI3d = i3DFromMonitoringToken;
            // When no device number comes back, the method returns here with an AccessError
            // failure. FentaLioBL is therefore only queried with a concrete device number, never
            // with a null.
            if (!deviceI3d.HasValue)
            {
                return Bradefen.Host.Messages.Response<bool>.AsFailure("Device not found for monitoring token", Bradefen.Host.Messages.StatusCode.AccessError);
            }
            // The bool from IsFalconAgentRequiredForDevice is wrapped with AsSuccess, so a found
            // device always yields a success response carrying true or false.
            Bradefen.Host.Messages.Response<bool> result = Bradefen.Host.Messages.Response<bool>.AsSuccess(await Session.GetBL<Bradefen.BusinessLogic.FentaLio.FentaLioBL>().IsFalconAgentRequiredForDevice(deviceI3d.Value));
            return result;
        }

        /// <summary>
        /// Looks up check definitions matching the filter without resolving the ticket. The
        /// business logic returns a Result over a List of MonCheckDTO, and FromBLResult turns it
        /// into a Response typed on the single DTO.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>> GetMonChecksByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckFilter> request)
        {
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckWebServiceBL>().GetMonChecksByFilter(request.Data);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Gives the checks to execute for the agent described by the MonCheckAgentFilter, each DTO
        /// paired with a bundle number as its type name shows. No login is resolved; the filter
        /// alone selects the checks.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckWithBundleI3DDTO>> GetMonChecksToExecute(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckAgentFilter> request)
        {
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckWithBundleI3DDTO>> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckWebServiceBL>().GetMonChecksToExecute(request.Data);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckWithBundleI3DDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Saves or updates a list of check definitions on behalf of the caller resolved from the
        /// ticket. Monitoring-token logins are rejected before the business logic is reached.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>> SaveOrUpdateMonChecks(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>> request)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            // A monitoring-token login gets an AccessError failure with an empty message. The list
            // in request.Data is then never handed to SaveOrUpdateChecks, so nothing is written
            // for such a caller.
            if (loginResult.IsMonitoringTokenLogin)
            {
                return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>.AsFailure("", Bradefen.Host.Messages.StatusCode.AccessError);
            }
            // The whole LoggedInUser, not just its User, goes to SaveOrUpdateChecks along with the
            // list.
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>> operationResult = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckWebServiceBL>().SaveOrUpdateChecks(request.Data, loginResult);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>.FromBLResult(operationResult);
        }

        /// <summary>
        /// Deletes check definitions matching the filter and returns the affected numbers as a
        /// Response of int built from the List of int. The resolved login goes straight to
        /// DeleteChecksByFilter, with no IsMonitoringTokenLogin test in this method.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<int>> DeleteMonChecksByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckFilter> request)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<int>> operationResult = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckWebServiceBL>().DeleteChecksByFilter(request.Data, loginResult);
            return Bradefen.Host.Messages.Response<int>.FromBLResult(operationResult);
        }

        /// <summary>
        /// Queues the device numbers in request.Data for immediate check execution. No ticket is
        /// resolved. Once the awaited call completes the method returns AsSuccess, so the response
        /// carries no outcome from the business logic.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response> AddMonitoringDevicesForImmediateCheckExecution(Bradefen.Host.Messages.Request<System.Collections.Generic.List<int>> request)
        {
            await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckWebServiceBL>().AddMonitoringDevicesForImmediateCheckExecution(request.Data);
            return Bradefen.Host.Messages.Response.AsSuccess();
        }

        /// <summary>
        /// Reads check-to-device assignments matching the filter through
        /// MonCheckAssignmentWebServiceBL, without resolving the ticket. The Result over a List of
        /// assignment DTOs becomes a Response typed on the single DTO.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckToDeviceAssignmentDTO>> GetMonCheckToAssignmentsByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckToDeviceAssignmentFilter> request)
        {
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckToDeviceAssignmentDTO>> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckAssignmentWebServiceBL>().GetMonCheckToDeviceAssignments(request.Data);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckToDeviceAssignmentDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Saves or updates a list of check-to-device assignments. The caller's login comes from
        /// the ticket and is passed whole to the business logic. Unlike SaveOrUpdateMonChecks, this
        /// method makes no monitoring-token test.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckToDeviceAssignmentDTO>> SaveOrUpdateMonCheckToDeviceAssignments(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckToDeviceAssignmentDTO>> request)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;

            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckToDeviceAssignmentDTO>> operationResult = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckAssignmentWebServiceBL>().SaveOrUpdateMonCheckToDeviceAssignments(request.Data, loginResult);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckToDeviceAssignmentDTO>.FromBLResult(operationResult);
        }

        /// <summary>
        /// Deletes check-to-device assignments matching the filter on behalf of the resolved login.
        /// The List of int in the Result is exposed as a Response of int.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<int>> DeleteMonCheckToDeviceAssignmentsByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckToDeviceAssignmentFilter> request)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<int>> operationResult = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckAssignmentWebServiceBL>().DeleteMonCheckToDeviceAssignments(request.Data, loginResult);
            return Bradefen.Host.Messages.Response<int>.FromBLResult(operationResult);
        }

        /// <summary>
        /// Reads device check results matching the filter through MonCheckDeviceResultWebServiceBL,
        /// with no ticket resolution.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> GetMonCheckDeviceResultsByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckDeviceResultFilter> request)
        {
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().GetMonCheckDeviceResults(request.Data);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Paged variant of the result lookup. Here the whole PagingList is the response's single
        /// type argument rather than its element type, so the paging information travels as one
        /// value.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<Bradefen.Data.Lists.PagingList<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>>> GetMonCheckDevicePagedResultsByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckDeviceResultPagingRequest> request)
        {
            Bradefen.Interfaces.BL.Result<Bradefen.Data.Lists.PagingList<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().GetMonCheckDevicePagedResultsByFilter(request.Data);
            return Bradefen.Host.Messages.Response<Bradefen.Data.Lists.PagingList<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>>.FromBLResult(result);
        }

        /// <summary>
        /// Builds the device dashboard for the filter and the caller's login. The business logic
        /// returns a plain list, and AsSuccess wraps it without inspecting it, so this method
        /// itself never reports a failure.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringDeviceDashboardDTO>> GetMonitoringDeviceDashboard(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonitoringDeviceDashboardFilter> filter)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(filter.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringDeviceDashboardDTO> dto = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().GetMonitoringDeviceDashboard(filter.Data, loginResult);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringDeviceDashboardDTO>.AsSuccess(dto);
        }

        /// <summary>
        /// Counts dashboard results per the filter for the resolved login. Like the dashboard call,
        /// the plain list is wrapped with AsSuccess and has no failure path in this method.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringDeviceDashboardResultCountDTO>> GetMonitoringDeviceDashboardResultCount(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonitoringDeviceDashboardResultCountFilter> filter)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(filter.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringDeviceDashboardResultCountDTO> dto = 
                await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().GetMonitoringDeviceDashboardResultCount(filter.Data, loginResult);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringDeviceDashboardResultCountDTO>.AsSuccess(dto);
        }
        
        /// <summary>
        /// Builds the customer dashboard overviews for the filter and the caller's login. Here the
        /// business logic returns a Result, so any failure it reports reaches the caller through
        /// FromBLResult.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringCustomerDashboardOverviewDTO>> GetMonitoringCustomerDashboardOverviews(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonitoringDashboardFilter> filter)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(filter.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringCustomerDashboardOverviewDTO>> result =
                await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().GetMonitoringCustomerDashboardOverviews(filter.Data, loginResult);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringCustomerDashboardOverviewDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Builds the network device dashboard overview for the customer numbers in request.Data,
        /// scoped by the caller's login. The parameter name describes the payload, but it is a full
        /// Request whose Ticket is used as in the other methods.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringNetworkDevicesDashboardOverviewDTO>> GetMonitoringNetworkDevicesDashboardOverview(Bradefen.Host.Messages.Request<System.Collections.Generic.List<int>> customerI3Ds)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(customerI3Ds.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringNetworkDevicesDashboardOverviewDTO>> result =
                await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().GetMonitoringNetworkDevicesDashboardOverview(customerI3Ds.Data, loginResult);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringNetworkDevicesDashboardOverviewDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Saves or updates a list of device check results, passing the resolved login whole to the
        /// business logic. Whatever the business logic's Result holds is returned through
        /// FromBLResult.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> SaveOrUpdateMonCheckDeviceResults(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> request)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> result =
                await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().SaveOrUpdateMonCheckDeviceResults(request.Data, loginResult);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Runs the backup-check lookup for the given execution input and returns its result DTOs.
        /// No ticket is resolved, so only request.Data drives the business logic.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.RmmBackupCheckWebServiceResultDTO>> GetRmmBackupCheckResult(Bradefen.Host.Messages.Request<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.RmmBackupCheckExecutionInputDTO> request)
        {
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.RmmBackupCheckWebServiceResultDTO>> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().GetRmmBackupCheckResult(request.Data);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.RmmBackupCheckWebServiceResultDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Deletes device check results matching the filter. Only loginResult.User is passed on,
        /// not the whole login. The deleted numbers are longs, so the response is a Response of
        /// long built from the List of long.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<long>> DeleteMonCheckDeviceResultsByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckDeviceResultFilter> request)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<long>> operationResult = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().DeleteMonCheckDeviceResults(request.Data, loginResult.User);
            return Bradefen.Host.Messages.Response<long>.FromBLResult(operationResult);
        }

        /// <summary>
        /// Records a check result from a notification for the caller's User. NotificationI3D and
        /// Message are read from request.Data before the call, so a null Data throws a
        /// NullReferenceException at that point. Otherwise the method returns AsSuccess once the
        /// awaited call completes.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response> SetMonCheckDeviceResultFromNotification(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonSetCheckResultRestRequest> request)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().SetMonCheckDeviceResultFromNotification(request.Data.NotificationI3D, request.Data.Message, loginResult.User);
            return Bradefen.Host.Messages.Response.AsSuccess();
        }

        /// <summary>
        /// Clears old device check results for the numbers in request.Data without resolving the
        /// ticket, then returns AsSuccess once the awaited call completes.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response> ClearOldDeviceCheckResults(Bradefen.Host.Messages.Request<System.Collections.Generic.List<int>> request)
        {
            await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().ClearOldDeviceCheckResults(request.Data);
            return Bradefen.Host.Messages.Response.AsSuccess();
        }

        /// <summary>
        /// Saves or updates activity feed entries on behalf of the resolved login. The business
        /// logic object is taken from Session before the ticket is resolved and kept in a local; it
        /// is only called after the login is known.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed.MonActivityFeedDTO>> SaveOrUpdateMonActivityFeedResults(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed.MonActivityFeedDTO>> request)
        {
            Bradefen.BusinessLogic.WebServices.RMMMonitoring.ActivityFeed.MonActivityFeedWebServiceBL businessLogic = Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.ActivityFeed.MonActivityFeedWebServiceBL>();
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            Bradefen.Interfaces.BL.Result<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed.MonActivityFeedDTO>> result =
                await businessLogic.SaveOrUpdateMonActivityFeedResult(request.Data, loginResult);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed.MonActivityFeedDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Deletes activity feed entries matching the filter for the caller's User. The method
        /// returns a bare Task rather than a Response, so the caller learns only that it completed
        /// or threw.
        /// </summary>
        public async System.Threading.Tasks.Task DeleteMonActivityFeedResultsByFilter(Bradefen.Host.Messages.Request<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed.MonActivityFeedFilter> request)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.ActivityFeed.MonActivityFeedWebServiceBL>().DeleteMonActivityFeedResults(request.Data, loginResult.User);
        }

        /// <summary>
        /// Marks the given device check results as successful for the resolved login. The business
        /// logic returns a non-generic Result, which is passed to the typed FromBLResult; this
        /// method supplies no DTOs of its own to the response.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> SetCheckResultToSuccess(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> request)
        {
            Bradefen.Data.Entities.Administration.Logins.LoggedInUser loggedInUser = 
                await GetLoggedInUserByTicket(request.Ticket, true);
            LoggedInUser loginResult = loggedInUser;
            Bradefen.Interfaces.BL.Result result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckDeviceResultWebServiceBL>().SetCheckResultToSuccess(request.Data, loginResult);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Reads notification email settings matching the filter without resolving the ticket. The
        /// plain list from the business logic is wrapped with AsSuccess, so this method has no
        /// failure branch of its own.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonCheckNotificationEmailSettingDTO>> GetMonCheckNotificationEmailSettings(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.Notification.MonCheckNotificationEmailSettingFilter> request)
        {
            System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonCheckNotificationEmailSettingDTO> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification.MonCheckNotificationEmailWebServiceBL>().GetNotificationEmailSettings(request.Data);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonCheckNotificationEmailSettingDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Saves or updates the given notification email settings and returns the list the business
        /// logic gives back. No login is resolved and the list is wrapped with AsSuccess.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonCheckNotificationEmailSettingDTO>> SaveOrUpdateMonCheckNotificationEmailSettings(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonCheckNotificationEmailSettingDTO>> request)
        {
            System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonCheckNotificationEmailSettingDTO> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification.MonCheckNotificationEmailWebServiceBL>().SaveOrUpdateNotificationEmailSettings(request.Data);
            return Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonCheckNotificationEmailSettingDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Deletes notification email settings matching the filter and returns the business logic's
        /// List of int as a success response. No ticket is resolved, and there is no failure branch
        /// in this method.
        /// </summary>
        public async System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<int>> DeleteMonCheckNotificationEmailSettings(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.Notification.MonCheckNotificationEmailSettingFilter> request)
        {
            System.Collections.Generic.List<int> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification.MonCheckNotificationEmailWebServiceBL>().DeleteNotificationEmailSettings(request.Data);
            return Bradefen.Host.Messages.Response<int>.AsSuccess(result);
        }
    }
}
