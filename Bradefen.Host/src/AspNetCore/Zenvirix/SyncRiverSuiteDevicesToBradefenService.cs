/*
 * Each pass reads the sync switch in its own short-lived session and then, if the switch is on,
 * runs the device push in a second session. Both steps catch and log their exceptions, so one
 * failed pass never ends the loop. Only cancellation during a wait stops the service.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using NLog;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.RMMMonitoring.CustomerSync;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.AspNetCore.Zenvirix;

/// <summary>
/// Pushes devices to the central web service every 45 minutes, only while synchronization is
/// enabled. The setting is read again on every pass.
/// </summary>
public class SyncRiverSuiteDevicesToBradefenService : BackgroundService
{
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            // Starts false, so a settings read that throws counts as disabled and the pass only
            // waits.
            bool syncEnabled = false;
            try
            {
            using (var checkSession = new DAOSession())
            {
                var settings = await new AppSettingsBL(checkSession).GetSettings(ApplicationSettingID.BradefenCustomerSyncEnabled);
                syncEnabled = settings.GetBool(ApplicationSettingID.BradefenCustomerSyncEnabled, false);
            }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Error while checking whether devices are synced to bradefen webservice");
            }

            if (!syncEnabled)
            {
                // Both delays sit outside the try blocks, so cancelling here throws out of
                // ExecuteAsync instead of being logged.
                await Task.Delay(TimeSpan.FromMinutes(45), stoppingToken);
                continue;
            }

            try
            {
            using (var session = new DAOSession())
            {
                var bl = new SyncRiverSuiteDevicesToBradefenBL(session);

                var result = await bl.SyncRiverSuiteDevicesToBradefen();
                // Any status other than Success is logged, not only Error, and the loop carries on
                // either way.
                if (result.Status != Interfaces.BL.ResultStatus.Success)
                    _logger.Error("Error while syncing devices to bradefen webservice. Additional info: " +
                                          result.Message);
            }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Error while syncing devices to bradefen webservice");
            }

            // The wait comes after the push, so an enabled service syncs at once on startup.
            await Task.Delay(TimeSpan.FromMinutes(45), stoppingToken);
        }
    }
}
