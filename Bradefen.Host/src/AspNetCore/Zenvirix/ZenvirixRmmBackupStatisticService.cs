using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix;

/// <summary>
/// Registered by BradefenHost for the job "RMM backup statistics". No business logic for this job exists in the
/// project, so the task logs once that it is not available and does no work.
/// </summary>
public class ZenvirixRmmBackupStatisticService : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override Task ExecuteAsync(CancellationToken stoppingToken)
    {
        Logger.Warn("ZenvirixRmmBackupStatisticService: the task is not available (no business logic for RMM backup statistics).");
        return Task.CompletedTask;
    }
}
