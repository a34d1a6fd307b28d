/*
 * Every fifteen minutes, and only when the host environment is Production, asks the injected
 * analytic events manager to flush its collected events. In other environments the loop only
 * waits.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using NLog;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Office.Client.Analytics.Events;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class FlushAnalyticEventsService : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    private readonly IAnalyticEventsManager _analyticEventsManager;
    private readonly IHostEnvironment _environment;

    public FlushAnalyticEventsService(IAnalyticEventsManager analyticEventsManager, IHostEnvironment environment)
    {
        Guard.NotNull(analyticEventsManager, nameof(analyticEventsManager));
        Guard.NotNull(environment, nameof(environment));

        _analyticEventsManager = analyticEventsManager;
        _environment = environment;
    }

    protected override async Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            // The wait comes before the flush, so the first flush happens fifteen minutes after
            // start rather than at startup.
            await Task.Delay(TimeSpan.FromMinutes(15), stoppingToken);

            // The catch filter lets an exception escape when GetException finds an
            // OperationCanceledException in it. All other exceptions are logged and the loop goes
            // on.
            try
            {
                if (_environment.IsProduction())
                {
                    await _analyticEventsManager.FlushEvents();
                }
            }
            catch (Exception e) when (e.GetException<OperationCanceledException>() == null)
            {
                Logger.Error(e, "Error when sending analytic events to the bradefen Office.");
            }
        }
    }
}
