/*
 * Calls the injected error-handling service's Sync when the host starts and again every 30 minutes
 * until shutdown. A failed sync logs only the exception message and does not stop the loop.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bradefen.BusinessLogic.RMMMonitoring.ErrorHandling;

using Microsoft.Extensions.Hosting;

using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix
{
    public class MonCheckErrorHandlingBackgroundService: BackgroundService
    {
        private readonly IMonCheckErrorHandlingService _errorHandlingService;
        public MonCheckErrorHandlingBackgroundService(IMonCheckErrorHandlingService errorHandlingService)
        {
            _errorHandlingService = errorHandlingService;
        }

        protected async override Task ExecuteAsync(CancellationToken stoppingToken)
        {
            while(!stoppingToken.IsCancellationRequested)
            {
                try
                {
                    await _errorHandlingService.Sync();
                }
                catch (Exception ex)
                {
                    LogManager.GetCurrentClassLogger().Error($"Error while loading blacklisted error messages: {ex.Message}");
                }

                // The delay comes after the sync, so the first sync runs straight away.
                // Cancellation during this wait throws out of the loop.
                await Task.Delay(TimeSpan.FromMinutes(30), stoppingToken);
            }
        }
    }
}
