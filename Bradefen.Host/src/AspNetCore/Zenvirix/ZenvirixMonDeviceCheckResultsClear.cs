using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.RMMMonitoring;
using Bradefen.DAO;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix;

/// <summary>
/// Once a day, from the start on, deletes the monitoring check results older than the retention days of the monitoring
/// settings (MonCheckBL.ClearCheckResults). Errors are logged and the loop goes on.
/// </summary>
public class ZenvirixMonDeviceCheckResultsClear : BackgroundService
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
                    var deleted = await new MonCheckBL(session).ClearCheckResults();
                    Logger.Info($"Cleared {deleted} old monitoring check results");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error clearing old monitoring check results");
            }

            await Task.Delay(TimeSpan.FromDays(1), stoppingToken);
        }
    }
}
