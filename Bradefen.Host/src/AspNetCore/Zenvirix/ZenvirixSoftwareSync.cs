using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix;

/// <summary>
/// Registered by BradefenHost for the job "software sync". No business logic for this job exists in the
/// project, so the task logs once that it is not available and does no work.
/// </summary>
public class ZenvirixSoftwareSync : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override Task ExecuteAsync(CancellationToken stoppingToken)
    {
        Logger.Warn("ZenvirixSoftwareSync: the task is not available (no business logic for software sync).");
        return Task.CompletedTask;
    }
}
