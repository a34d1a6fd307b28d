/*
 * Part of the REST service that sets up a PhyNet connection between two agents using one-time
 * tokens, and passes report-engine and helpdesk calls through to business-logic classes.
 * DirectNowPlusConnectionRequest stores a new token mapped to a target device I3D in the shared
 * _directNowPlusRequests dictionary. RequestPhyNetConnection later redeems that token: it loads
 * both devices through LoadConnectionInformation, tags their tokens, polls
 * WaitForBothAgentsSignalRConnected, and then notifies the target through PhyNetHub.
 * SendPhyNetHeartbeat forwards heartbeats to the hub by id. The remaining methods get a BL from
 * Session, pass the request fields through, and wrap the result with FromBLResult, FromResult or
 * AsSuccess.
 */
using TaldaLia.Bradefen.WebServices.Entities.PhyNet;
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Licensing;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.ZenvirixAgent;
using Bradefen.BusinessLogic.RiverDivo;
using Bradefen.BusinessLogic.Webservices.ReportEngine;
using Bradefen.BusinessLogic.WebServices.BradefenReportEngine;

using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using System.Collections.Concurrent;
using Bradefen.Host.RealTimeServices.PhyNet;
using NLog;
using StatusCode = Bradefen.Host.Messages.StatusCode;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        #region PhyNetAssist

        /// <summary>
        /// Turns a token issued by DirectNowPlusConnectionRequest into a connection request sent to
        /// the target agent. request.Data is the token and request.Ticket is the initiator's
        /// session ticket. The steps run in order: token lookup, device and ticket loading, guard,
        /// token tagging, waiting for both agents, DTO build, and finally the hub notification. The
        /// order matters because the target is notified only after both agents are known to be
        /// connected.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response<PhyNetConnectionRequestDTO>> RequestPhyNetConnection(Bradefen.Host.Messages.Request<string> request)
        {
            // This only reads the entry and does not remove it. An unknown or already redeemed
            // token fails here, with nothing to clean up.
            if (!_directNowPlusRequests.TryGetValue(request.Data, out var targetDeviceI3D))
            {
                Logger.Error($"No pending request found for the provided token. Token: {request.Data}");
                return Bradefen.Host.Messages.Response<PhyNetConnectionRequestDTO>.AsFailure(
                    "No pending request found for the provided token.",
                    StatusCode.Failed
                );
            }

            // LoadConnectionInformation returns an all-null tuple on any failure, including
            // exceptions, so the single guard below covers every one of those cases.
            var (sourceDevice, targetDevice, targetConnectionTicketId, loggedInUser) =
                await LoadConnectionInformation(targetDeviceI3D, request.Ticket);

            // Rejects missing devices, devices without a DeviceGuid, and a target without a
            // connection ticket. The token is discarded, so the caller must request a new one.
            if (sourceDevice?.DeviceGuid == null || targetDevice?.DeviceGuid == null ||
                string.IsNullOrEmpty(targetConnectionTicketId))
            {
                Logger.Error(
                    "Could not find DeviceGuid for source ({SourceGuid}) or target ({TargetGuid}) or ConnectionTicket {TargetConnectionTicketId} for target",
                    sourceDevice?.DeviceGuid, targetDevice?.DeviceGuid, targetConnectionTicketId);

                _directNowPlusRequests.TryRemove(request.Data, out _);
                return Bradefen.Host.Messages.Response<PhyNetConnectionRequestDTO>.AsFailure(
                    "No DeviceGuid for Initiator/Target found.",
                    StatusCode.Failed
                );
            }

            // Both device GUIDs are passed together so the initiator's and the target's tokens get
            // the same DirectNowConnection request type before the wait starts.
            var tokens = new List<Guid>
            {
                sourceDevice.DeviceGuid.Value,
                targetDevice.DeviceGuid.Value
            };

            await Session.GetBL<PermanentLoginTokenBL>().UpdateRequestType(
                tokens,
                TokenRequestType.DirectNowConnection
            );

            // The initiator is identified by the caller's ticket and the target by the ticket id
            // loaded from TicketBL. With a 60 s timeout and 500 ms polling, this is at most about
            // 120 checks.
            var (agentsConnected, initiatorConnected, targetConnected, timeoutError) =
                await WaitForBothAgentsSignalRConnected(request.Ticket, targetConnectionTicketId, TimeSpan.FromSeconds(60));

            // On timeout the specific error text from the wait (which agent was missing) is
            // returned to the caller, and the token is dropped.
            if (!agentsConnected)
            {
                Logger.Error(
                    "Agents did not connect to SignalR within timeout. Initiator connected: {InitiatorConnected}, Target connected: {TargetConnected}",
                    initiatorConnected, targetConnected);

                _directNowPlusRequests.TryRemove(request.Data, out _);
                return Bradefen.Host.Messages.Response<PhyNetConnectionRequestDTO>.AsFailure(
                    timeoutError,
                    StatusCode.Failed
                );
            }

            // ServerId is a new GUID string for each request, and RequestDate is in UTC.
            // TargetDeviceI3D comes from the redeemed token, while SourceDeviceI3D comes from the
            // device resolved for the logged-in user.
            var connectionRequestDto = new PhyNetConnectionRequestDTO
            {
                SourceDeviceI3D = sourceDevice.I3D,
                TargetDeviceI3D = targetDeviceI3D,
                ServerId = Guid.NewGuid().ToString(),
                RequestDate = DateTime.UtcNow,
                TargetDeviceName = targetDevice.ShortName,
                InitiatorDeviceName = sourceDevice.ShortName
            };

            // loggedInUser comes from the same tuple that passed the guard above.
            Logger.Info($"Requesting connection to device {targetDeviceI3D} from user {loggedInUser.User.Employee.I3D}");
            Logger.Info("Connection request generated:");
            Logger.Info("ServerId: {ServerId}", connectionRequestDto.ServerId);
            Logger.Info("Source: {SourceDeviceI3D}", connectionRequestDto.SourceDeviceI3D);
            Logger.Info("Target: {TargetDeviceI3D}", connectionRequestDto.TargetDeviceI3D);

            try
            {
                // If the hub call throws, the exception is turned into a failure response carrying
                // ex.Message instead of propagating.
                await PhyNetHub.IncomingConnectionRequest(targetConnectionTicketId, request.Ticket, connectionRequestDto);
                Logger.Info("Target device acknowledged connection request");

                return Bradefen.Host.Messages.Response<PhyNetConnectionRequestDTO>.AsSuccess(connectionRequestDto);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error during connection request to target device");
                return Bradefen.Host.Messages.Response<PhyNetConnectionRequestDTO>.AsFailure(
                    "Connection request failed: " + ex.Message,
                    StatusCode.Failed
                );
            }
            finally
            {
                // Runs on both success and failure of the notification, so a token that got this
                // far can never be redeemed again.
                _directNowPlusRequests.TryRemove(request.Data, out _);
            }
        }

        /// <summary>
        /// Waits for both Zenvirix agents (initiator and target) to connect to SignalR.
        /// </summary>
        private async Task<(bool AgentsConnected, bool InitiatorConnected, bool TargetConnected, string ErrorMessage)> WaitForBothAgentsSignalRConnected(
            string initiatorTicket,
            string targetTicket,
            TimeSpan timeout)
        {
            // Measures elapsed time against wall-clock time from the start of the loop. Each pass
            // checks both tickets and then sleeps 500 ms.
            var startTime = DateTime.Now;
            var pollInterval = TimeSpan.FromMilliseconds(500);

            while (DateTime.Now - startTime < timeout)
            {
                var initiatorConnected = PhyNetHub.IsTicketConnected(initiatorTicket);
                var targetConnected = PhyNetHub.IsTicketConnected(targetTicket);

                // Returns as soon as a single poll sees both tickets connected, with a null error
                // message.
                if (initiatorConnected && targetConnected)
                {
                    Logger.Info("Both agents successfully connected to SignalR");
                    return (true, initiatorConnected, targetConnected, null);
                }

                await Task.Delay(pollInterval);
            }

            // After the timeout the state is read once more so that the message reflects the
            // latest state. For example, if the initiator connected at 3 s and the target never
            // did, this gives true and false, and the "Target agent" message is chosen.
            var finalInitiatorConnected = PhyNetHub.IsTicketConnected(initiatorTicket);
            var finalTargetConnected = PhyNetHub.IsTicketConnected(targetTicket);

            string errorMessage;
            // The messages are checked in order: neither connected, then initiator missing, and
            // otherwise the target message.
            if (!finalInitiatorConnected && !finalTargetConnected)
            {
                errorMessage = "Neither initiator nor target agent connected to SignalR within timeout";
            }
            else if (!finalInitiatorConnected)
            {
                errorMessage = "Initiator agent did not connect to SignalR within timeout";
            }
            else
            {
                errorMessage = "Target agent did not connect to SignalR within timeout";
            }

            return (false, finalInitiatorConnected, finalTargetConnected, errorMessage);
        }

        /// <summary>
        /// Passes serverId.Data straight to the hub and always reports success. The awaited
        /// completed task only gives the async method an await.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response> SendPhyNetHeartbeat(Bradefen.Host.Messages.Request<string> serverId)
        {
            await Task.CompletedTask;
            PhyNetHub.UpdateConnectionHeartbeat(serverId.Data);
            return Bradefen.Host.Messages.Response.AsSuccess();
        }      

        #endregion

        /// <summary>
        /// Issues the one-time token that RequestPhyNetConnection later expects in request.Data.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response<string>> DirectNowPlusConnectionRequest(
            Bradefen.Host.Messages.Request<int> targetDeviceI3D)
        {
            await Task.CompletedTask;
            // The "N" format gives 32 hex digits without hyphens. The token is stored mapped to
            // the target device I3D and returned to the caller. In this code the entry is removed
            // only by RequestPhyNetConnection.
            var token = Guid.NewGuid().ToString("N");
            _directNowPlusRequests.TryAdd(token, targetDeviceI3D.Data);
            return Bradefen.Host.Messages.Response<string>.AsSuccess(token);
        }

        /// <summary>
        /// Resolves everything a connection needs: the logged-in user from the ticket, the target's
        /// active connection ticket id, the source device through the user's agent deployment rule,
        /// and both AssetManagementDevice records. Any miss or exception yields (null, null, null,
        /// null).
        /// </summary>
        private async Task<(AssetManagementDevice SourceDevice, AssetManagementDevice TargetDevice, string
            TargetConnectionTicketId, LoggedInUser LoggedIn)> LoadConnectionInformation(int targetDeviceI3D,
                string ticket)
        {
            try
            {
                var loggedInUser = await GetLoggedInUserByTicket(ticket, true);
                // This is checked before any device lookup, so a target without an active ticket
                // skips the device queries entirely.
                var targetConnectionTicketId = await Session.GetBL<TicketBL>().GetTicketIdByDeviceI3D(targetDeviceI3D);
                if (string.IsNullOrEmpty(targetConnectionTicketId))
                {
                    Logger.Info(
                        "Target device with I3D {TargetDeviceI3D} does not have an active ticket.",
                        targetDeviceI3D);
                    return (null, null, null, null);
                }

                // The source device comes from the logged-in user, not from the request.
                var sourceDeviceI3D =
                    await Session.GetBL<ZenvirixAgentDeploymentRuleBL>()
                        .GetDeviceI3DFromCurrentUser(loggedInUser);
                var sourceDevice = await Session.GetBL<AssetManagementDeviceBL>().GetDevice(f =>
                    f.I3D == sourceDeviceI3D);
                var targetDevice = await Session.GetBL<AssetManagementDeviceBL>().GetDevice(f =>
                    f.I3D == targetDeviceI3D);

                // If either device record is missing, no partial result is returned.
                if (sourceDevice == null || targetDevice == null)
                {
                    Logger.Error(
                        "Device information not found for source I3D: {SourceDeviceI3D} or target I3D: {TargetDeviceI3D}",
                        sourceDeviceI3D, targetDeviceI3D);
                    return (null, null, null, null);
                }
                
                return (sourceDevice, targetDevice, targetConnectionTicketId, loggedInUser);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. The caller only sees the null tuple and
                // reports a missing DeviceGuid.
                Logger.Error(ex, "Error during request phynet connection");
                return (null, null, null, null);
            }
        }

        /// <summary>
        /// Gets all editable lists for a specific report group and report.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response<ReportDataSettingsDTO>> ReportEngineGetReportSettings(
            Bradefen.Host.Messages.Request<ReportEngineGetReportSettingsRequest> request)
        {
            // The logged-in user is resolved from the ticket and passed to the BL together with
            // the group GUID, default type and report data I3D.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var result = await Session.GetBL<ReportEngineWebServiceBL>().ReportEngineGetReportSettings(loggedInUser,
                request.Data.ReportGroupGuid, request.Data.DefaultType, request.Data.ReportDataI3D);

            return Bradefen.Host.Messages.Response<ReportDataSettingsDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Copies the settings provided for all employee provided.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response> CopyPrinterSettings(
            Bradefen.Host.Messages.Request<ReportEngineCopyPrinterSettingsRequest> request)
        {
            // Passes the list of settings ids and the target employee id through to the BL, and
            // returns the untyped result.
            var result =
                await Session.GetBL<ReportEngineWebServiceBL>().CopyPrinterSettings(request.Data.SettingsIDs,
                    request.Data.TargetEmployeeID);

            return Bradefen.Host.Messages.Response.FromResult(result);
        }

        /// <summary>
        /// Deletes the given settings for all employees they are given to.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response> DeletePrintSettings(
            Bradefen.Host.Messages.Request<ReportEngineDeletePrintSettingsRequest> request)
        {
            // Report id, report-to-group id and settings ids go to the BL together, and the BL
            // decides what is deleted.
            var result = await Session.GetBL<ReportEngineWebServiceBL>().DeletePrintSettings(
                request.Data.ReportID, request.Data.ReportToGroupID, request.Data.SettingsIDs);

            return Bradefen.Host.Messages.Response.FromResult(result);
        }

        /// <summary>
        /// Loads all print setting lists of every employee.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response<ReportSettingsListDTO>> LoadPrintSettingsList(
            Bradefen.Host.Messages.Request request)
        {
            // Takes no parameters from the request, so the BL loads the lists on its own.
            var result =
                await Session.GetBL<ReportEngineWebServiceBL>().LoadPrintSettingsList();

            return Bradefen.Host.Messages.Response<ReportSettingsListDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Creates a complete link report from a given report to a given report to group.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response<ReportDataDTO>> CreateLinkReportComplete(
            Bradefen.Host.Messages.Request<ReportEngineCreateLinkReportCompleteRequest> request)
        {
            // The link is created from ReportID and the source report-to-group into GroupID, and
            // the created report data is returned.
            var result =
                await Session.GetBL<ReportDataWebBL>().CreateLinkComplete(request.Data.ReportID,
                    request.Data.GroupID,
                    request.Data.SourceReportToGroupID);

            return Bradefen.Host.Messages.Response<ReportDataDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Creates a complete copy report from a given report to a given report to group.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response<ReportDataDTO>> CreateCopyReportComplete(
            Bradefen.Host.Messages.Request<ReportEngineCreateCopyReportCompleteRequest> request)
        {
            // Same as the link variant, but also passes ReportName for the copy.
            var result = await Session.GetBL<ReportDataWebBL>()
                .CreateCopyComplete(request.Data.ReportID, request.Data.ReportName, request.Data.GroupID,
                    request.Data.SourceReportToGroupID);

            return Bradefen.Host.Messages.Response<ReportDataDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Saves the fastreport parameters.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response> SaveFastreportParameters(
            Bradefen.Host.Messages.Request<ReportEngineSaveFastreportParametersRequest> request)
        {
            // Only FrParameters is read from the request.
            var result = await Session.GetBL<ReportDataWebBL>().SaveFastreportParameters(request.Data.FrParameters);
            return Bradefen.Host.Messages.Response.FromResult(result);
        }

        /// <summary>
        /// Updates a fastreport.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response> UpdateFastreport(
            Bradefen.Host.Messages.Request<ReportEngineUpdateFastreportRequest> request)
        {
            // Both the report data and the report are passed to the BL together.
            var result =
                await Session.GetBL<ReportDataWebBL>().UpdateFastreport(request.Data.ReportData, request.Data.Report);
            return Bradefen.Host.Messages.Response.FromResult(result);
        }

        /// <summary>
        /// Gets the parameter table of a specific fastreport.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response<string>> GetParameterTable(
            Bradefen.Host.Messages.Request<ReportEngineGetParameterTableRequest> request)
        {
            // Group I3D, group GUID and user id select the table, and the result comes back as a
            // string.
            var result = await Session.GetBL<ReportDataWebBL>()
                .GetParameterTable(request.Data.GroupI3D, request.Data.GroupGuid, request.Data.UserID);
            return Bradefen.Host.Messages.Response<string>.FromBLResult(result);
        }

        /// <summary>
        /// Gets all report settings for a specific report to group.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response<ReportDataSettingsDTO>>
            GetCompleteReportToGroupSettings(
                Bradefen.Host.Messages.Request<ReportEngineGetCompleteReportToGroupSettingsRequest> request)
        {
            // Only ReportToGroupID is read from the request.
            var result = await Session.GetBL<ReportDataWebBL>()
                .GetCompleteReportToGroupSettings(request.Data.ReportToGroupID);

            return Bradefen.Host.Messages.Response<ReportDataSettingsDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Renames a report.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response> RenameReport(
            Bradefen.Host.Messages.Request<ReportEngineRenameReportRequest> request)
        {
            // ReportID and NewName are passed through unchanged.
            var result =
                await Session.GetBL<ReportDataWebBL>().RenameReport(request.Data.ReportID, request.Data.NewName);
            return Bradefen.Host.Messages.Response.FromResult(result);
        }

        /// <summary>
        /// Sets a report as activated for all given groups.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response> SetReportAsActivated(
            Bradefen.Host.Messages.Request<ReportEngineSetReportAsActivatedRequest> request)
        {
            // ReportID and GroupID go to the BL, and the untyped result is returned.
            var result = await Session.GetBL<ReportDataWebBL>()
                .SetReportAsActivated(request.Data.ReportID, request.Data.GroupID);
            return Bradefen.Host.Messages.Response.FromResult(result);
        }

        /// <summary>
        /// Sets a report as deactivated for all given groups.
        /// Parameter specifies if the given report is the last report (must be deleted) or if its only a report to group
        /// which must be deleted.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response> SetReportAsDeactivated(
            Bradefen.Host.Messages.Request<ReportEngineSetReportAsDeactivatedRequest> request)
        {
            // The LastReport flag from the request is passed through unchanged, and the BL uses it
            // to choose what to delete.
            var result = await Session.GetBL<ReportDataWebBL>()
                .SetReportDeactivated(request.Data.ReportID, request.Data.GroupIDs,
                    request.Data.LastReport);
            return Bradefen.Host.Messages.Response.FromResult(result);
        }

        /// <summary>
        /// Provides license customer number
        /// </summary>
        /// <returns>License customer number</returns>
        public Task<Bradefen.Host.Messages.Response<int>> GetLicenseCustomerNumber(
            Bradefen.Host.Messages.Request request)
        {
            // Runs synchronously against the LicenseManager singleton and wraps the result with
            // Task.FromResult instead of awaiting.
            var result = LicenseManager.Instance.GetCustomerNumber();
            return Task.FromResult(Bradefen.Host.Messages.Response<int>.FromBLResult(result));
        }

        /// <summary>
        /// Gets all reports ready to publish from the portal.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response<ReportVersionDataEntity>> GetPortalReportPreviews(
            Bradefen.Host.Messages.Request request)
        {
            // Takes no request data, and the BL result is wrapped as a typed response.
            var result =
                await Session.GetBL<ReportDataWebBL>().GetPortalReportPreviews();
            return Bradefen.Host.Messages.Response<ReportVersionDataEntity>.FromBLResult(result);
        }

        /// <summary>
        /// Uploads a new report from bradefen to the portal.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response> UploadReportToPortal(
            Bradefen.Host.Messages.Request<ReportEngineSetReportAsActivatedRequest> request)
        {
            // Reuses the activation request type, and only its ReportID and GroupID are read.
            var result = await Session.GetBL<ReportDataWebBL>()
                .UploadReportToPortal(request.Data.ReportID, request.Data.GroupID);
            return Bradefen.Host.Messages.Response.FromResult(result);
        }

        /// <summary>
        /// Deactivates a report on the portal.
        /// </summary>
        public async Task<Bradefen.Host.Messages.Response> DeactivatePortalReport(
            Bradefen.Host.Messages.Request<ReportEngineDeactivatePortalReportRequest> request)
        {
            // Passes the version entity and group GUID, and returns the untyped result.
            var result = await Session.GetBL<ReportDataWebBL>()
                .DeactivatePortalReport(request.Data.ReportVersionDataEntity, request.Data.GroupGuid);

            return Bradefen.Host.Messages.Response.FromResult(result);
        }

        #region HelpDesk

        public async Task<Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskTypeDTO>> GetHelpdeskTypes(Bradefen.Host.Messages.Request<BradefenConnectionHelpdeskTypeFilter> request)
        {
            // The BL result is materialized with ToList and always wrapped as success, so BL
            // exceptions propagate to the caller.
            var result = (await Session.GetBL<BradefenConnectionBL>().GetHelpdeskTypes(request.Data)).ToList();
            return Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskTypeDTO>.AsSuccess(result);
        }

        public async Task<Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskCategoryDTO>> GetActiveHelpdeskCategories(Bradefen.Host.Messages.Request request)
        {
            // Same pattern as the types call, but takes no filter.
            var result = (await Session.GetBL<BradefenConnectionBL>().GetActiveHelpdeskCategories()).ToList();
            return Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskCategoryDTO>.AsSuccess(result);
        }

        public async Task<Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskStatusDTO>> GetHelpdesksStates(Bradefen.Host.Messages.Request request)
        {
            // The states list is materialized and always returned as success.
            var result = (await Session.GetBL<BradefenConnectionBL>().GetHelpdesksStates()).ToList();
            return Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskStatusDTO>.AsSuccess(result);
        }

        public async Task<Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskPrioritiesDTO>> GetActiveHelpdeskPriorities(Bradefen.Host.Messages.Request request)
        {
            // The priorities list is materialized and always returned as success.
            var result = (await Session.GetBL<BradefenConnectionBL>().GetActiveHelpdeskPriorities()).ToList();
            return Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskPrioritiesDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Holt die BradefenConnection-Helpdesk-Einstellungen aus der Datenbank
        /// </summary>
        /// <param name="request">Anfrage</param>
        /// <returns>BradefenConnection-Helpdesk-Einstellungen</returns>
        public async Task<Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskSettingsDTO>> GetHelpdeskSettingsBradefenConnection(Bradefen.Host.Messages.Request request)
        {
            // The settings are wrapped as success whatever the BL returns.
            var result = await Session.GetBL<BradefenConnectionBL>().GetHelpdeskSettings();

            return Bradefen.Host.Messages.Response<BradefenConnectionHelpdeskSettingsDTO>.AsSuccess(result);
        }

        #endregion
    }
}
