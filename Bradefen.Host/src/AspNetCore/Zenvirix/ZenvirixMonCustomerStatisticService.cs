using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.RMMMonitoring;
using Bradefen.DAO;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix;

/// <summary>
/// Once a day, from the start on, stores the monitoring statistics of the customers (MonCustomerStatisticBL). Errors are
/// logged and the loop goes on.
/// </summary>
public class ZenvirixMonCustomerStatisticService : BackgroundService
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
                    var rows = await new MonCustomerStatisticBL(session).CreateMonCustomerStatistics();
                    Logger.Info($"Stored {rows} monitoring customer statistics");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error storing the monitoring customer statistics");
            }

            await Task.Delay(TimeSpan.FromDays(1), stoppingToken);
        }
    }
}
