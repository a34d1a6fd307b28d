/*
 * Every 30 minutes, starting after the first 30-minute wait, runs the recurring script method sets
 * through the script engine in a fresh session. Failures are logged and the loop continues.
 * Cancellation-derived exceptions propagate and end the service.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Scripts;
using Bradefen.Core.Extensions;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

/// <summary>
/// Periodically executes the registered recurring script method sets.
/// </summary>
public class RecurringScriptService : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            // Waiting before each run means nothing executes at startup. Cancellation here throws
            // out of ExecuteAsync.
            await Task.Delay(TimeSpan.FromMinutes(30), stoppingToken);
            try
            {
                using BLSession session = new BLSession();
                ScriptEngineBL bl = session.GetBL<ScriptEngineBL>();
                // A synchronous call, so the next 30-minute wait starts only after the scripts
                // finish.
                bl.DoExecuteRecurringScriptMethodSet();
            }
            catch (Exception ex) when (ex.GetException<OperationCanceledException>() == null)
            {
                Logger.Error(ex, "Error while executing recurring scripts");
            }
        }
    }
}
