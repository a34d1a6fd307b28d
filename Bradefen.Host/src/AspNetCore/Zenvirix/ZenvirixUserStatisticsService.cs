/*
 * Creates a user statistics entry right after start and then every three days, using a new
 * DAOSession for each pass.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using NLog;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Statistics.CustomerUserStatistics;
using Bradefen.DAO;

namespace Bradefen.Host.AspNetCore.Zenvirix;

public class ZenvirixUserStatisticsService : BackgroundService
{
    protected override async Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            // Errors are logged and swallowed. Cancellation during the wait after the try throws
            // out of ExecuteAsync and ends the loop.
            try
            {
                using (var session = new DAOSession())
                {
                    var hcaBl = new UserStatisticsBL(session);
                    await hcaBl.CreateUserStatisticsEntry();
                }
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex, "Error CreateUserStatisticsEntry");
            }

            await Task.Delay(TimeSpan.FromDays(3), stoppingToken);
        }
    }
}
