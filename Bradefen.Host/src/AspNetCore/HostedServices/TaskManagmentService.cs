/*
 * Runs a loop that every ten minutes loads all Planning-status task-management tasks and the
 * system user, executes the tasks one by one as that user, then saves the current time as the last
 * task-management run. Each execution gets its own session on a long-running thread and is awaited
 * for at most ten minutes. Ids of tasks that time out go into an instance-held list and are
 * skipped on later runs. Errors within a run are logged and the loop continues with the next
 * cycle.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.TaskManager;
using Bradefen.BusinessLogic.WebServices.Administration.Settings.SettingGroups;
using Bradefen.BusinessLogic.WebServices.TaskManager;
using Bradefen.Core.Extensions;
using Bradefen.Interfaces.BL;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration;
using Bradefen.Host.AspNetCore.HostedServices;
using Microsoft.Extensions.Hosting;
using NLog;
using ILogger = NLog.ILogger;


namespace Bradefen.Host.AspNetCore.HostedServices;

public class TaskManagmentService : BackgroundService
{
    /// <summary>
    /// Filled only by the timeout handler and never cleared, so a timed-out task id stays excluded
    /// until the service instance is recreated.
    /// </summary>
    private readonly List<int> _timeoutTasks = new();
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        try
        {
            // Only logs; the actual stop comes from the token cancelling the delay below.
            stoppingToken.Register(() =>
            {
                _logger.Info("TaskmanagmentService Stops by stoppingToken");
            });

            while (!stoppingToken.IsCancellationRequested)
            {
                _logger.Info("TaskmanagmentService will wait 10 Minutes.");
                // Cancellation during the delay throws outside the inner try, so it ends the loop
                // through the outer catch rather than being logged as a run error.
                await Task.Delay(TimeSpan.FromMinutes(10), stoppingToken);
                try
                {
                    _logger.Info("Taskmanagment starts.");
                    AppUser bradefenSystem;
                    IList<Data.WebServices.TaskManager.TaskManagementTaskDTO> tasks;
                    using (var session = new BLSession())
                    {
                        bradefenSystem = await session.GetBL<AppUserBL>().GetBradefenSystemUser();

                        // Page 1 with size int.MaxValue requests all matching tasks in one page;
                        // this session is disposed before any task runs, so each execution opens
                        // its own.
                        tasks =  (await session.GetBL<TaskManagementTaskWebServiceBL>()
                            .GetTasks(1, int.MaxValue,
                                new GetTasksFilter { Status = Data.Entities.TaskManager.ProjectStatus.Planning }))
                            .ThrowIfError().Result;
                    }

                    if (bradefenSystem == null)
                    {
                        _logger.Error("bradefen System User not exists.");
                        // Returning here ends ExecuteAsync, not just this run, so no later cycle
                        // happens.
                        return;
                    }

                    foreach (var task in tasks)
                    {
                        await TryExecuteTaskWithTimeout(task, bradefenSystem);
                    }

                    using (var session = new BLSession())
                    {
                        var taskManagementSettings =
                            await session.GetBL<AppSettingsGroupWebServiceBL>().GetTaskManagementSettings();
                        // Reached only when nothing earlier in the run threw; timed-out or failed
                        // tasks do not block it because those are caught per task.
                        taskManagementSettings.LastTaskManagementRunning = DateTime.Now;
                        await session.GetBL<AppSettingsGroupWebServiceBL>()
                            .UpdateTaskManagementSettings(taskManagementSettings);
                    }

                    _logger.Info("Taskmanagment finished.");
                }
                catch (Exception e)
                {
                    _logger.Error(e, "Taskmanagment ERROR");
                }

            }
        }
        catch (Exception e)
        {
            _logger.Warn("TaskmanagmentService Stops. " + e.Message);
        }
        finally
        {
            _logger.Warn(
                $"TaskmanagmentService Stops. IsCancellationRequested:({stoppingToken.IsCancellationRequested})");
        }
    }


    private async Task TryExecuteTaskWithTimeout(
        Data.WebServices.TaskManager.TaskManagementTaskDTO task,
        AppUser bradefenSystemUser)
    {
        if (_timeoutTasks.Contains(task.I3D))
        {
            return;
        }

        // The token is not passed to ExecuteTask; it only bounds how long this method awaits the
        // execution.
        var cts = new CancellationTokenSource();
        cts.CancelAfter(TimeSpan.FromMinutes(10));

        try
        {
            // StartNew with an async lambda returns a nested task; Unwrap makes the await
            // finish only when ExecuteTask completes.
            await Task.Factory
                .StartNew(async () =>
                    {
                        using (var executeSession = new BLSession())
                        {
                            await executeSession.GetBL<TaskManagementTaskWebServiceBL>()
                                .ExecuteTask(task.I3D, bradefenSystemUser);
                        }
                    },
                    TaskCreationOptions.LongRunning)
                .Unwrap()
                .WithCancellation(cts.Token);
        }
        catch (OperationCanceledException ex)
        {
            // An OperationCanceledException thrown by ExecuteTask itself also lands here and is
            // treated as a timeout.
            _logger.Error(ex, $"Taskmanagment Execute Task {task.I3D} TIMEOUT");
            _timeoutTasks.Add(task.I3D);
        }
        catch (Exception ex)
        {
            _logger.Error(ex, $"Taskmanagment Execute Task {task.I3D} ERROR");
        }
    }
}
