/*
 * Runs the customer sync under the RMM agent app user's ticket while the sync setting is enabled.
 * Each pass first reads settings in a short-lived DAOSession to decide whether to run and how long
 * to wait. It then opens a second session for the sync itself. When no last sync date is stored,
 * the wait runs until 23:55 local time; otherwise it is one hour. Failures are logged and the loop
 * continues.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.Data.Entities.Administration.Logins;
using Microsoft.Extensions.Hosting;
using NLog;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.RMMMonitoring.CustomerSync;
using Bradefen.Common.Users;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Settings;
using Bradefen.DAO;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.AspNetCore.Zenvirix;

public class ZenvirixSyncBradefenCustomers : BackgroundService
{
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            // These flags are reset on every pass. If the check throws, syncEnabled stays false
            // and the pass falls back to the hourly wait.
            var firstStart = false;
            bool syncEnabled = false;
            try
            {
            using (var checkSession = new DAOSession())
            {
                var appSettingsBl = new BusinessLogic.Administration.Settings.AppSettingsBL(checkSession);
                var settings =
                    await appSettingsBl.GetSettings(ApplicationSettingID.BradefenCustomerSyncEnabled);
                syncEnabled = settings.GetBool(ApplicationSettingID.BradefenCustomerSyncEnabled, false);

                if (syncEnabled)
                {
                    var lastSync = await appSettingsBl.GetSettings(ApplicationSettingID.LastBradefenCustomerSyncDate);
                    // A missing or null date resolves to DateTime.MinValue, which marks the first
                    // start.
                    firstStart = (lastSync.GetDateTime(ApplicationSettingID.LastBradefenCustomerSyncDate, DateTime.MinValue) ?? DateTime.MinValue) ==
                                 DateTime.MinValue;
                }
            }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "bradefen customer sync check failed");
            }

            if (!syncEnabled)
            {
                await Task.Delay(TimeSpan.FromHours(1), stoppingToken);
                continue;
            }

            if (firstStart)
                await Task.Delay(GetWaitTime(), stoppingToken);
            else
                await Task.Delay(TimeSpan.FromHours(1), stoppingToken);

            try
            {
            using (var session = new DAOSession())
            {
                var appSettingsBl = new BusinessLogic.Administration.Settings.AppSettingsBL(session);
                var bradefenApiSetting =
                    await appSettingsBl.GetSettings(ApplicationSettingID.BradefenWebServiceUrl);
                var bradefenApiUrl =
                    bradefenApiSetting.GetString(ApplicationSettingID.BradefenWebServiceUrl, string.Empty);

                if (string.IsNullOrWhiteSpace(bradefenApiUrl))
                {
                    _logger.Info("bradefen customer sync skipped due to no BradefenWebService URL configured");
                    // This continue leaves the session and restarts the loop, so the enabled flag
                    // and the wait are evaluated again before the next attempt.
                    continue;
                }

                var ticketBl = new TicketBL(session);
                // The ticket is stored on LoggedInUserManager and then looked up through
                // GetTicket. An error result skips the sync for this pass.
                LoggedInUserManager.Ticket = await ticketBl.GetRMMAgentAppUserTicket();
                var ticketResult = await ticketBl.GetTicket(LoggedInUserManager.Ticket);
                if (ticketResult.Status == ResultStatus.Error)
                    continue;

                // A ticket whose user id is not positive leaves user null, and LoggedInUser is
                // then built with a null user.
                AppUser? user = null;
                if (ticketResult.Data.UserI3D > 0)
                {
                    var appUserBl = new AppUserBL(session);
                    user = await appUserBl.GetAppUser(f => f.I3D == ticketResult.Data.UserI3D);
                }

                var loggedInUser = new LoggedInUser(user, ticketResult.Data);

                var syncBl = new BradefenLegacyCustomerSyncBL(session);

                var syncResult = await syncBl.SyncBradefenCustomers(loggedInUser);
                if (syncResult.Status != ResultStatus.Success)
                    _logger.Error("SyncBradefenCustomers failed: " + syncResult.Message);
            }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "bradefen customer sync pass failed");
            }
        }
    }

    /// <summary>
    /// Targets 23:55 local time. At 14:00 the next midnight is ten hours away, and minus five
    /// minutes gives 9h55m. The added ten minutes pushes late times forward a day: at 23:52 the
    /// date lands two days on, giving 24h03m, so the wait always exceeds five minutes.
    /// </summary>
    private static TimeSpan GetWaitTime()
    {
        var now = DateTime.Now;
        var tomorrow = now.AddMinutes(10).AddDays(1).Date;
        var diff = tomorrow - now - TimeSpan.FromMinutes(5);
        return diff;
    }
}
