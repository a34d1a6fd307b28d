/*
 * Forwards monitoring check results to an external RMM endpoint and opens, reuses or closes
 * helpdesk tickets for them, as part of MonCheckNotificationBL. HandleVisomaNotification drops
 * each device result that has no known device, falls under an active service mode, or repeats the
 * stored state, and then fires a detached POST that retries until it is accepted. The stored
 * MonCheckNotification per check and device pair is what links runs: its LastCheckResult and
 * LastResultHash decide what counts as a change, and its HelpdeskI3D feeds CheckHelpdeskState and
 * the helpdesk handlers. The two helpdesk handlers use the result level and the helpdesk settings
 * to pick between closing the linked helpdesk, returning it, or creating one through
 * _bradefenConnectionBl.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.RiverDivo;
using Bradefen.BusinessLogic.RMMMonitoring.ServiceMode;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Data.Entities.RMMMonitoring.Notification.Visoma;
using Bradefen.Data.Entities.RMMMonitoring.ServiceMode;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.Visoma;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring.Notification;
using NLog;
using Newtonsoft.Json;
using Bradefen.Core;
using System;
using System.Collections.Generic;
using Bradefen.Core.Extensions;

namespace Bradefen.BusinessLogic.RMMMonitoring.Notification
{
    public partial class MonCheckNotificationBL : BaseBL
    {
        /// <summary>
        /// Handles each device result on its own, so a failure for one result is logged and the
        /// others still go through; the method returns once every send has been started, not when
        /// the sends finish.
        /// </summary>
        private async Task HandleVisomaNotification(MonVisomaSettings monVisomaSettings,
            List<MonCheckDeviceResult> deviceResults, List<AssetManagementDevice> devices, PagingList<IAccountSearchItem> accountsData,
            List<CustomerSite> customerSiteData, List<MonCheckNotification> notifications, List<MonServiceMode> monServiceModes)
        {
            // Both settings must be non-blank before any query or request runs; the guard throws
            // and ends the whole call otherwise.
            Guard.NotNullOrWhiteSpace(monVisomaSettings.Token, nameof(monVisomaSettings.Token));
            Guard.NotNullOrWhiteSpace(monVisomaSettings.Url, nameof(monVisomaSettings.Url));

            // Loads the checks once for all distinct CheckI3Ds instead of once per result; for
            // example, three results on two checks give one query with two I3Ds.
            var checks = await new MonCheckBL(Session).GetMonChecksByFilter(new MonCheckFilter()
            {
                I3Ds = deviceResults.Select(x => x.CheckI3D).Distinct().ToList()
            });
            // One client serves the whole call and every detached send it starts; relative paths
            // are resolved against BaseAddress by the standard Uri rules, so the configured Url
            // needs a trailing slash if its last path segment is to be kept.
            var httpClient = new HttpClient()
            {
                BaseAddress = new Uri(monVisomaSettings.Url)
            };
            // Sets a user-agent product token that carries the web service version.
            httpClient.DefaultRequestHeaders.UserAgent.Add(ProductInfoHeaderValue.Parse($"Zenvirix/{new WebVersion.VersionBL(Session).GetWebserviceVersion()}"));

            foreach (var deviceResult in deviceResults)
            {
                try
                {
                    // A result whose DeviceI3D is not in devices is skipped without a log entry
                    // and without touching stored state.
                    var device = devices.FirstOrDefault(x => x.I3D == deviceResult.DeviceI3D);
                    if (device == null)
                    {
                        continue;
                    }

                    // Operator precedence matters: && binds tighter than ||, so the first clause
                    // is (customer matches AND no site, category or device) and each later alternative is tested on
                    // its own. A mode for a specific device matches by DeviceI3D alone, whatever
                    // its customer or site.
                    var serviceModes = monServiceModes.Where(x =>
                        x.CustomerI3D == device.CustomerI3D &&
                        x.CustomerSiteI3D == null && x.DeviceCategory == null && x.DeviceI3D == null ||
                        (x.CustomerSiteI3D != null && x.CustomerSiteI3D == device.CustomerSiteI3D && x.DeviceCategory == null) ||
                        (x.DeviceCategory ==
                         (device.DeviceClass.Equals("Server", StringComparison.InvariantCultureIgnoreCase) ? ChecklistVirtualObjectKind.Server :
                             device.DeviceClass.Equals("Workstation", StringComparison.InvariantCultureIgnoreCase) ? ChecklistVirtualObjectKind.Workstation :
                             device.DeviceClass.Equals("Mac", StringComparison.InvariantCultureIgnoreCase) ? ChecklistVirtualObjectKind.Mac : ChecklistVirtualObjectKind.Undefined) &&
                            (x.DeviceI3D == null &&
                             (x.CustomerSiteI3D == null || x.CustomerSiteI3D == device.CustomerSiteI3D) &&
                              x.CustomerI3D == device.CustomerI3D) ||
                        (x.DeviceI3D == device.I3D))
                    ).ToList();

                    // A single currently active matching mode is enough to suppress the result,
                    // and nothing is saved, so the next run compares against the state stored
                    // before this one.
                    if (serviceModes.Any(x => _serviceModeBL.IsServiceModeCurrentlyActive(x.TimingSetting)))
                    {
                        continue;
                    }

                    // CheckOutput must be JSON with a Message field; invalid JSON or a missing
                    // field throws here, and the outer catch skips only this result.
                    dynamic neableResponse = JsonConvert.DeserializeObject(deviceResult.CheckOutput);
                    string message = neableResponse["Message"].ToString();
                    // The hash bytes are turned into a string so that they can be stored and
                    // compared with LastResultHash.
                    var resultHash = Encoding.UTF8.GetString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(message)));

                    // Notifications are keyed by the check and device pair; the first match is
                    // used.
                    var notification = notifications.FirstOrDefault(x =>
                        x.CheckI3D == deviceResult.CheckI3D && x.DeviceI3D == device.I3D);

                    // Skip when the result is unchanged and still Success, or when result and
                    // message hash both match the stored ones. A repeated failure with a new
                    // message is sent again; a first result with no stored notification is never
                    // skipped, because the null-propagated LastCheckResult differs from any result
                    // value.
                    if (notification?.LastCheckResult == deviceResult.CheckResult &&
                        deviceResult.CheckResult == MonCheckResult.Success ||
                        (notification?.LastCheckResult == deviceResult.CheckResult &&
                         notification?.LastResultHash == resultHash))
                    {
                        continue;
                    }

                    // The first result for a pair creates a new entity, which the save below
                    // persists.
                    if (notification == null)
                    {
                        notification = new MonCheckNotification()
                        {
                            CheckI3D = deviceResult.CheckI3D,
                            DeviceI3D = device.I3D
                        };
                    }

                    // Updated before sending, so the next run compares against this result even if
                    // the detached send never succeeds; for example, Warning followed by Error
                    // with the same message counts as a change because the result differs.
                    notification.LastCheckResult = deviceResult.CheckResult;
                    notification.LastResultHash = resultHash;

                    // Saved before the request is built, so sync_id reads notification.I3D as it
                    // stands after the save.
                    await base.Session.GetGenericDAO<MonCheckNotification>().SaveOrUpdate(notification);

                    // First throws when the check is missing from the fetched list; that is caught
                    // per result below.
                    var check = checks.Data.First(x => x.I3D == deviceResult.CheckI3D);

                    // The message reads "<ShortName> (<DeviceClass>) | <message>"; statusid is 1
                    // for Success, 2 for Warning and 4 for every other result; sync_id reuses the
                    // notification I3D, so every send for the same pair carries the same id;
                    // CustomerI3D.Value throws when the device has no customer.
                    var visomaRequest = new VisomaRmmFailedRestRequest()
                    {
                        message =
                            $"{device.ShortName} ({device.DeviceClass}) | {message}",
                        statusid = deviceResult.CheckResult == MonCheckResult.Success
                            ? 1
                            : deviceResult.CheckResult == MonCheckResult.Warning
                                ? 2
                                : 4,
                        sync_id = notification.I3D.ToString(),
                        clientid = device.CustomerI3D.Value,
                        device = new VisomaRmmFailedDevice(device.I3D, device.ShortName)
                    };

                    // Sending runs detached and is not awaited, so the loop moves on at once and
                    // errors here never reach the outer catch. Retries repeat every 5 minutes
                    // until a success status arrives or the request is refused for good, and they
                    // keep the shared HttpClient in use.
                    _ = Task.Run(async () =>
                    {
                        // Ends only through one of the two breaks below, so a request that neither
                        // succeeds nor is refused for good retries without limit.
                        while (true)
                        {
                            try
                            {
                                _logger.Info($"Sending Visoma request. Result is {deviceResult.CheckResult} for check {check.Name}");
                                // The body is serialized from the same request object on every
                                // attempt, and the token is sent as a query string parameter.
                                HttpResponseMessage httpResponseMessage = await httpClient.PostAsync("api2/rmmfailedcheck/?token=" + monVisomaSettings.Token, content: new StringContent(JsonConvert.SerializeObject(visomaRequest), Encoding.UTF8, "application/json"));

                                // Any 2xx status ends the retries.
                                if (httpResponseMessage.IsSuccessStatusCode)
                                {
                                    _logger.Info($"Visoma Statuscode was {httpResponseMessage.StatusCode}.");
                                    break;
                                }

                                // A failed response that IsRefusedForGood accepts stops the loop
                                // without another attempt.
                                if (IsRefusedForGood(httpResponseMessage))
                                {
                                    _logger.Warn($"Visoma Statuscode was {httpResponseMessage.StatusCode}. Request not repeated.");
                                    break;
                                }
                                // Every other failed status falls through to the delay and is sent
                                // again.
                                _logger.Warn($"Visoma Statuscode was {httpResponseMessage.StatusCode}. Expected OK. Retrying in 5 minutes.");
                            }
                            catch (Exception ex)
                            {
                                // Exceptions such as network errors or timeouts are logged and
                                // retried like failed statuses.
                                _logger.Error(ex, "Error when sending result to Visoma. Retrying in 5 minutes. " + System.Environment.NewLine + ex.Message);
                            }
                            await Task.Delay(TimeSpan.FromMinutes(5));
                        }
                    });
                }
                catch (Exception ex)
                {
                    // Errors from parsing, lookup, saving or building the request end up here; the
                    // loop goes on with the next result.
                    _logger.Error(ex, "Error when handling Visoma notification" + System.Environment.NewLine + ex.Message);
                }
            }
        }

        /// <summary>
        /// Reports whether the notification has a linked helpdesk that is still open.
        /// </summary>
        private async Task<bool> CheckHelpdeskState(MonCheckNotification notification)
        {
            // With no linked helpdesk the answer is false, and no lookup is made.
            if (!notification.HelpdeskI3D.HasValue)
            {
                return false;
            }

            // Fetches the current helpdesk, so a helpdesk closed elsewhere makes the result false.
            var helpdesk = await _bradefenConnectionBl.GetHelpdeskByI3D((int)notification.HelpdeskI3D);
            return !helpdesk.IsClosed;
        }

        /// <summary>
        /// Works like HandleHelpdeskNotification but takes the level from an activity feed entry,
        /// has no CreateOnError or AutomaticallyClose test, and fills text with
        /// FillParametersForActivityFeed; it returns a helpdesk only when one is linked or has just
        /// been created.
        /// </summary>
        private async Task<BradefenConnectionHelpdeskDTO> HandleHelpdeskNotificationForActivityFeed(
            MonCheckNotificationHelpdeskSetting helpdeskSetting, MonActivityFeed ActivityFeedResult, AssetManagementDevice device,
            int? helpdeskI3D, IAccountSearchItem account, CustomerSite customerSite, AppUser user, MonCheckNotificationHelpdeskBL notificationHelpdeskBl)
        {
            // Without helpdesk settings no ticket is created or closed.
            if (helpdeskSetting == null)
            {
                return null;
            }

            // Success-level activity, and Warning when CreateOnWarning is off, close an existing
            // helpdesk instead of opening one.
            if (ActivityFeedResult.ActivityLevel == MonActivityLevel.Success ||
                (ActivityFeedResult.ActivityLevel == MonActivityLevel.Warning &&
                 !helpdeskSetting.CreateOnWarning))
            {

                // Nothing is linked, so there is nothing to close.
                if (!helpdeskI3D.HasValue)
                {
                    return null;
                }

                // Automatically close
                await _bradefenConnectionBl.CloseHelpdeskIfUnedited((int)helpdeskI3D, helpdeskSetting.OpenState,
                    new LoggedInUser(user));

                return null;
            }

            // A linked helpdesk is returned as it is, so a repeated failure does not open a second
            // ticket.
            if (helpdeskI3D.HasValue)
            {
                var helpdesk = await _bradefenConnectionBl.GetHelpdeskByI3D((int)helpdeskI3D);
                return helpdesk;
            }

            // Short and long texts are templates filled for this entry; GetValueOrDefault turns a
            // missing customer into 0 before the conversion.
            var request = new BradefenConnectionCreateHelpdeskRequestDTO
            {
                ShortDescription = await FillParametersForActivityFeed(helpdeskSetting.ShortDescription,
                    ActivityFeedResult, device, account, customerSite, user, null),
                Description = await FillParametersForActivityFeed(helpdeskSetting.Description, ActivityFeedResult,
                    device, account, customerSite, user, null),
                PriorityI3D = helpdeskSetting.Priority,
                HelpdeskTypeI3D = helpdeskSetting.Type,
                MainCategoryI3D = helpdeskSetting.Category1,
                SubCategory1I3D = helpdeskSetting.Category2,
                SubCategory2I3D = helpdeskSetting.Category3,
                StateI3D = helpdeskSetting.OpenState,
                CustomerI3D = await new BradefenDivoBL(Session).ToBradefenCustomerI3D(device.CustomerI3D.GetValueOrDefault()),
                Adviser1 = helpdeskSetting.Adviser1,
                Adviser2 = helpdeskSetting.Adviser2,
                Adviser3 = helpdeskSetting.Adviser3,
                Adviser4 = helpdeskSetting.Adviser4,
                Adviser5 = helpdeskSetting.Adviser5,
                Adviser6 = helpdeskSetting.Adviser6,
                AssignDefaultDepartment = true
            };

            // The create call yields only an I3D, so the helpdesk is read back to return the full
            // record.
            var helpdeskI3DLocal = await _bradefenConnectionBl.CreateHelpdeskRequest(request, new LoggedInUser(user));

            var helpdeskLocal = await _bradefenConnectionBl.GetHelpdeskByI3D(helpdeskI3DLocal);
            return helpdeskLocal;
        }

        /// <summary>
        /// Returns null when nothing is to be done or after closing, the linked helpdesk when one
        /// exists, and otherwise a newly created one; for example, Warning with CreateOnWarning off
        /// and AutomaticallyClose on closes a linked helpdesk, while Warning with CreateOnWarning
        /// on returns or creates one.
        /// </summary>
        private async Task<BradefenConnectionHelpdeskDTO> HandleHelpdeskNotification(
            MonCheckNotificationHelpdeskSetting helpdeskSetting, MonCheck check, MonCheckDeviceResult result, AssetManagementDevice device,
            int? helpdeskI3D, IAccountSearchItem account, CustomerSite customerSite, AppUser user)
        {
            // Without helpdesk settings no ticket is created or closed.
            if (helpdeskSetting == null)
            {
                return null;
            }

            // Return early when the settings ask for no action: a failure with CreateOnError off,
            // Warning with neither CreateOnWarning nor AutomaticallyClose, or Success when
            // AutomaticallyClose is off or no helpdesk is linked.
            if ((result.CheckResult == MonCheckResult.Error && !helpdeskSetting.CreateOnError) ||
                (result.CheckResult == MonCheckResult.Warning &&
                 !helpdeskSetting.CreateOnWarning && !helpdeskSetting.AutomaticallyClose) ||
                (result.CheckResult == MonCheckResult.Success &&
                 !helpdeskSetting.AutomaticallyClose ||
                 (result.CheckResult == MonCheckResult.Success && !helpdeskI3D.HasValue)))
            {
                return null;
            }

            // Results that got past the filter above with Success, or Warning without
            // CreateOnWarning, can only mean closing the linked helpdesk.
            if (result.CheckResult == MonCheckResult.Success ||
                (result.CheckResult == MonCheckResult.Warning && !helpdeskSetting.CreateOnWarning))
            {

                // Reached by Warning without CreateOnWarning when no helpdesk is linked, which the
                // first filter lets through.
                if (!helpdeskI3D.HasValue)
                {
                    return null;
                }

                // Automatically close
                await _bradefenConnectionBl.CloseHelpdeskIfUnedited((int)helpdeskI3D, helpdeskSetting.OpenState,
                    new LoggedInUser(user));

                return null;
            }

            // A linked helpdesk is returned as it is, so a repeated failure does not open a second
            // ticket.
            if (helpdeskI3D.HasValue)
            {
                var helpdesk = await _bradefenConnectionBl.GetHelpdeskByI3D((int)helpdeskI3D);
                return helpdesk;
            }

            var assignments = await _notificationHelpdeskBl.GetHelpdeskEmployeeAssignments(
                new MonCheckNotificationHelpdeskEmployeeAssignmentsFilter()
                {
                    HelpdeskSettingsI3Ds = helpdeskSetting.I3D.ObjectToList()
                });

            // Texts are templates filled from the check, the result and the device;
            // GetValueOrDefault turns a missing customer into 0 before the conversion.
            var request = new BradefenConnectionCreateHelpdeskRequestDTO
            {
                ShortDescription = await FillParameters(helpdeskSetting.ShortDescription, check,
                    result, device, account, customerSite, null),
                Description = await FillParameters(helpdeskSetting.Description, check, result, device,
                    account, customerSite, null),
                PriorityI3D = helpdeskSetting.Priority,
                HelpdeskTypeI3D = helpdeskSetting.Type,
                MainCategoryI3D = helpdeskSetting.Category1,
                SubCategory1I3D = helpdeskSetting.Category2,
                SubCategory2I3D = helpdeskSetting.Category3,
                StateI3D = helpdeskSetting.OpenState,
                CustomerI3D = await new BradefenDivoBL(Session).ToBradefenCustomerI3D(device.CustomerI3D.GetValueOrDefault()),
                Adviser1 = helpdeskSetting.Adviser1,
                Adviser2 = helpdeskSetting.Adviser2,
                Adviser3 = helpdeskSetting.Adviser3,
                Adviser4 = helpdeskSetting.Adviser4,
                Adviser5 = helpdeskSetting.Adviser5,
                Adviser6 = helpdeskSetting.Adviser6,
                AssignDefaultDepartment = true
            };

            // The create call yields only an I3D, so the helpdesk is read back to return the full
            // record.
            var helpdeskI3DLocal = await _bradefenConnectionBl.CreateHelpdeskRequest(request, new LoggedInUser(user));

            var helpdeskLocal = await _bradefenConnectionBl.GetHelpdeskByI3D(helpdeskI3DLocal);
            return helpdeskLocal;
        }
    }
}
