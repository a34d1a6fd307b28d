/*
 * Hosted service whose ExecuteAsync returns a completed task right away, so it does no work once
 * started.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.Core.Extensions;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class SendEmailForUnreadMessagesService : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        await Task.CompletedTask;
    }
}
