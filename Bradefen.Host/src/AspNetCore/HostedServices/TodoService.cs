/*
 * Every six hours, checks whether birthday to-dos are due and creates them at most once per seven
 * days. They are created as the system user and cover the next three months. The last run date
 * lives only in memory, so after a restart creation runs again on the first tick.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.ToDoArea;
using Microsoft.Extensions.Hosting;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class TodoService : BackgroundService
{
    /// <summary>
    /// Null until the first successful creation.
    /// </summary>
    private DateTime? _lastExecutionDate;
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                CreateBirthdayTodos();
            }
            catch (Exception exception)
            {
                Logger.Error(exception, "Birthday todos ERROR");
            }
            await Task.Delay(TimeSpan.FromHours(6), stoppingToken);
        }
    }

    private void CreateBirthdayTodos()
    {
        // With a null _lastExecutionDate, the subtraction yields null and the comparison is false,
        // but the first condition already covers that case. Example: last run six days ago is
        // skipped, and seven days ago runs again.
        if (_lastExecutionDate == null || DateTime.Today - _lastExecutionDate >= TimeSpan.FromDays(7))
        {
            using BLSession session = new BLSession();
            // Blocks on the asynchronous lookup, because this method is synchronous.
            var bradefenSystemUser = session.GetBL<AppUserBL>().GetBradefenSystemUser().GetAwaiter().GetResult();

            // If no system user is found, the last run date stays unchanged, so the next six-hour
            // tick tries again.
            if (bradefenSystemUser != null)
            {
                // The to-dos are created for the span from today up to three months ahead.
                DateTime agendaFutureTime = DateTime.Today.AddMonths(3);

                session.GetBL<ToDoBL>().CreateBirthdayTodo(bradefenSystemUser, agendaFutureTime, DateTime.Today);

                _lastExecutionDate = DateTime.Today;
            }
        }
    }
}
