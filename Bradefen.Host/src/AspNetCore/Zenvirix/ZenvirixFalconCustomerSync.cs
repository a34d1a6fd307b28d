using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.FentaLio;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix;

/// <summary>
/// Every hour, from the start on, brings the customers to the Falcon API (FentaLioBL.SyncFalconCustomers); without a
/// configured address it logs that it skipped. Errors, an unreachable API among them, are logged and the loop goes on.
/// </summary>
public class ZenvirixFalconCustomerSync : BackgroundService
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
                    var result = await new FentaLioBL(session).SyncFalconCustomers();
                    if (result.Status == ResultStatus.Warning)
                        Logger.Info("Falcon customer sync skipped: " + result.Message);
                    else
                        Logger.Info(result.Message);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error syncing the customers to the Falcon API");
            }

            await Task.Delay(TimeSpan.FromHours(1), stoppingToken);
        }
    }
}
