using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.RMMMonitoring.ServiceMode;
using Bradefen.DAO;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

/// <summary>
/// Every hour, from the start on, deletes the monitoring service modes (maintenance windows) whose one-time timing has
/// ended. Errors are logged and the loop goes on.
/// </summary>
public class CleanObsoleteMaintenanceModesTask : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                using (var session = new DAOSession())
                {
                    var deleted = await new MonServiceModeBL(session).DeleteObsoleteServiceModes();
                    Logger.Info($"Cleared {deleted} obsolete maintenance modes");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error clearing obsolete maintenance modes");
            }

            await Task.Delay(TimeSpan.FromHours(1), stoppingToken);
        }
    }
}
