using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

/// <summary>
/// Registered by BradefenHost for the job "cleaning obsolete maintenance modes". No business logic for this job exists in the
/// project, so the task logs once that it is not available and does no work.
/// </summary>
public class CleanObsoleteMaintenanceModesTask : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override Task ExecuteAsync(CancellationToken stoppingToken)
    {
        Logger.Warn("CleanObsoleteMaintenanceModesTask: the task is not available (no business logic for cleaning obsolete maintenance modes).");
        return Task.CompletedTask;
    }
}
