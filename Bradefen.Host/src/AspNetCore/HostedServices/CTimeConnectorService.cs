/*
 * Every 15 minutes, starting only after the first 15-minute wait, runs the c-time calendar
 * synchronization in a fresh business-logic session. Failures are logged and the loop goes on.
 * Cancellation ends the service.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Services.CTimeConnectors;
using Bradefen.Core.Extensions;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class CTimeConnectorService : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // A cancellation during the delay below throws out of ExecuteAsync, because the delay sits
        // outside the try. That throw, not this condition, is what normally ends the loop.
        while (!stoppingToken.IsCancellationRequested)
        {
            // sleep first, avoid execution on server start
            await Task.Delay(TimeSpan.FromMinutes(15), stoppingToken);

            try
            {
                using BLSession session = new BLSession();
                CTimeConnectorBL cTimeConnector = session.GetBL<CTimeConnectorBL>();
                await cTimeConnector.SyncCTimeWithCalendarAsync().ThrowIfError();
            }
            catch (Exception ex) when (ex.GetException<OperationCanceledException>() == null)
            {
                // This handler runs only when GetException finds no OperationCanceledException in
                // the error. Cancellation-related exceptions pass through and stop the service
                // instead of being logged.
                Logger.Error(ex, "Error while executing c-time connector service");
            }
        }
    }
}
