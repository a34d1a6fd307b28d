/*
 * Creates a Twinverify customer statistics entry right after start and then once a day shortly
 * before midnight. Failures are logged and the loop keeps running.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using NLog;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.TwoFactor;
using Bradefen.DAO;
using Bradefen.Office.Client;

namespace Bradefen.Host.AspNetCore.Zenvirix;

public class ZenvirixTwinverifyStatisticsService : BackgroundService
{
    protected override async Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                using (var session = new DAOSession())
                {
                    var hcaBl = new TwinverifyBL(session);
                    await hcaBl.CreateTwinverifyCustomerStatisticsEntry();
                }
            }
            catch (OfficeException oEx)
            {
                // OfficeException is caught first so that its Error value is added to the log
                // message.
                LogManager.GetCurrentClassLogger().Error(oEx,
                    "Error CreateTwinverifyCustomerStatisticsEntry: " + oEx.Error);
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex, "Error CreateTwinverifyCustomerStatisticsEntry");
            }

            await Task.Delay(GetWaitTime(), stoppingToken);
        }
    }

    /// <summary>
    /// Targets 23:50 local time. At 23:45, now plus ten minutes is still the same day, so midnight
    /// minus ten minutes gives a 5 minute wait. From 23:50 on, the date moves forward and the wait
    /// becomes 24 hours, so the wait stays positive.
    /// </summary>
    private static TimeSpan GetWaitTime()
    {
        var now = DateTime.Now;
        var tomorrow = now.AddMinutes(10).AddDays(1).Date;
        var diff = tomorrow - now - TimeSpan.FromMinutes(10);
        return diff;
    }
}
