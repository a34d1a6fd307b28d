/*
 * Waits one minute after start, then repeatedly runs the supplier EDI download. After each run it
 * pauses 30 minutes, so the interval is counted from when a run finishes rather than when it
 * started. Errors are logged, except cancellation-derived ones, which propagate and stop the
 * service.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.WebServices.EDI;
using Bradefen.Core.Extensions;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class EdiDownloadService : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        await Task.Delay(TimeSpan.FromMinutes(1), stoppingToken);
        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                Logger.Info("EDI Download starts.");

                using (BLSession session = new BLSession())
                { 
                    // The download is awaited inside the using block, so the session stays open
                    // until the download completes.
                    await session.GetBL<SupplierEdiWebServiceBL>().EDIDownloadStartAsync();
                }
            }
            catch (Exception ex) when (ex.GetException<OperationCanceledException>() == null)
            {
                Logger.Error(ex, "EDI Download ERROR");
            }
            // This pause is outside the try, so a cancellation during it leaves ExecuteAsync
            // instead of being logged.
            await Task.Delay(TimeSpan.FromMinutes(30), stoppingToken); //after finish, delay.
        }
    }
}
