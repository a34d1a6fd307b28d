/*
 * At startup, repairs the cached statistic table once. Then, every two seconds, runs the pending
 * cache-table updates, each round in its own session. A failure in either step is logged and does
 * not end the service. Only a cancellation thrown by the delay stops the polling loop.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Services;
using Bradefen.Interfaces.BL;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

internal class CacheUpdateService : BackgroundService
{
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        try
        {
            using BLSession session = new BLSession();
            CachedTableBL cachedTableBl = session.GetBL<CachedTableBL>();
            
            // The one-time repair runs before polling begins. If it throws, the error is logged
            // and the polling loop still starts.
            cachedTableBl.RepairIfNecessaryCacheStatistic();
        }
        catch (Exception exception)
        {
            _logger.Error(exception, "Failed to repair the cached statistic table");
        }
        
        while (!stoppingToken.IsCancellationRequested)
        {
            // The delay is outside the try, so cancellation here leaves ExecuteAsync rather than
            // being logged by the catch below.
            await Task.Delay(TimeSpan.FromSeconds(2), stoppingToken);
            try
            {
                using BLSession session = new BLSession();
                CachedTableBL cachedTableBl = session.GetBL<CachedTableBL>();
                // Each two-second tick opens and disposes a new session. An error result is turned
                // into an exception so the catch logs it.
                cachedTableBl.ExecuteCacheUpdates().ThrowIfError();
            }
            catch (Exception exception)
            {
                _logger.Error(exception, "Update Cache Tables Error");
            }
        }
    }
}
