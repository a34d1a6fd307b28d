/*
 * Wakes every 40 minutes and refreshes the order suggestion list's intake only when the local hour
 * is 2. Because 40 minutes does not divide an hour evenly, the wake-ups fall at shifting minutes.
 * As a result the refresh can run once or twice a night.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Purchasing.OrderSuggestionList;
using Bradefen.Core.Extensions;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class RefreshIntakeService : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            await Task.Delay(TimeSpan.FromMinutes(40), stoppingToken);
            // Example: wake-ups at 01:50 and 02:30 give one run. Wake-ups at 02:10 and 02:50 give
            // two. The time spent in the refresh also shifts later wake-ups.
            if (DateTime.Now.Hour == 2)
            {
                try
                {
                    Logger.Info("Refreshintake starts.");

                    using (BLSession session = new BLSession())
                    {
                        session.GetBL<OrderSuggestionListBL>().RefreshIntake();
                    }
                }
                catch (Exception ex) when (ex.GetException<OperationCanceledException>() == null)
                {
                    Logger.Error(ex, "Refreshintake ERROR");
                }
            }
        }
    }
}
