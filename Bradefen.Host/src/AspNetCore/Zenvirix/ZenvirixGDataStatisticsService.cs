using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.DocuBoard.AntiVirus;
using Bradefen.DAO;
using Bradefen.Office.Client;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix;

/// <summary>
/// Once a day, from the start on, sends the G DATA statistics to the office service, as ZenvirixTwinverifyStatisticsService
/// does for Twinverify; failures are logged and the loop goes on.
/// </summary>
public class ZenvirixGDataStatisticsService : BackgroundService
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
                    if (!await new GDataBL(session).CreateGDataCustomerStatisticsEntry())
                        Logger.Info("G DATA statistics: no G DATA business account, nothing to send");
                }
            }
            catch (OfficeException oEx)
            {
                Logger.Error(oEx, "Error CreateGDataCustomerStatisticsEntry: " + oEx.Error);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error CreateGDataCustomerStatisticsEntry");
            }

            await Task.Delay(TimeSpan.FromDays(1), stoppingToken);
        }
    }
}
