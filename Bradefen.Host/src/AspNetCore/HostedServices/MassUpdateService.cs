/*
 * After an initial 20-second wait, repeatedly starts every active mass update whose automatic
 * start time has passed and which has not run yet, on behalf of the system user. A five-minute
 * pause follows both a successful round and a failed one. That keeps a failing call from repeating
 * without a gap.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.WebServices.MassUpdate;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Entities.MassUpdate;
using Microsoft.Extensions.Hosting;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class MassUpdateService : BackgroundService
{
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        await Task.Delay(TimeSpan.FromSeconds(20), stoppingToken);
        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
            using (BLSession session = new BLSession())
            {
                // Active updates are requested through the filter, and the Where below checks
                // IsActive again on each result.
                var actualMassUpdates =
                    session.GetBL<MassUpdateWebServiceBL>().GetAllMassUpdates(new MassUpdateFilter { IsActive = true});
                var bradefenSystemUser = await session.GetBL<AppUserBL>().GetBradefenSystemUser();

                // For example, with AutoUpdateAt at 10:00, UpdateExecutedAt unset, and local time
                // 10:03, the update is selected. An update with UpdateExecutedAt set, or with no
                // AutoUpdateAt, is skipped.
                var autoUpdates = actualMassUpdates.Where(f => f.IsActive && !f.UpdateExecutedAt.HasValue && f.AutoUpdateAt.HasValue && f.AutoUpdateAt.Value <= DateTime.Now).ToList();

                foreach (var autoUpdate in autoUpdates)
                {
                    // Each start runs under a LoggedInUser built from the system user. An update
                    // is excluded on the next round only once its UpdateExecutedAt has a value.
                    session.GetBL<MassUpdateWebServiceBL>().StartMassUpdate(autoUpdate.I3D, new LoggedInUser(bradefenSystemUser));
                }

                // This delay takes no stopping token, so the loop condition is checked again only
                // after the full five minutes.
                await Task.Delay(TimeSpan.FromMinutes(5));
            }
            }
            catch (Exception exception)
            {
                Logger.Error(exception, "MassUpdate ERROR");
                // The same five-minute wait after an error.
                await Task.Delay(TimeSpan.FromMinutes(5));
            }
        }
    }
}
