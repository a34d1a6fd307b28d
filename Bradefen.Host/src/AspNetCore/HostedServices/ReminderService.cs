/*
 * Sends reminder e-mails for open reminder web link actions, each in the minute its reminder date
 * falls in. CheckReminder covers one 15-minute window: it truncates now to the minute, selects the
 * actions due within the window, then steps through it one minute at a time, waiting a minute
 * between steps. When nothing is due, it just waits 15 minutes. ExecuteAsync runs windows back to
 * back, logging errors and pausing five minutes after one.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebLinks;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Mailings;
using Bradefen.Data.Entities.WebLinks;
using Bradefen.DAO;
using Bradefen.Interfaces.WebLinks;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class ReminderService : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                Logger.Info("Reminder starts.");
                await CheckReminder(stoppingToken);
                Logger.Info("Reminder ends.");
            }
            catch (Exception exception) when (exception.GetException<OperationCanceledException>() == null)
            {
                Logger.Error(exception, "Reminder ERROR: " + exception.Message);
                await Task.Delay(TimeSpan.FromMinutes(5), stoppingToken);
            }
        }
    }

    public async Task CheckReminder(CancellationToken stoppingToken)
    {
        using (DAOSession session = new DAOSession())
        {
            DateTime startTime = DateTime.Now;
            // Subtracting the ticks past the whole minute truncates the time. For example,
            // 10:07:42.5 becomes 10:07:00, and endTime is then 10:22:00.
            startTime = startTime.AddTicks(-(startTime.Ticks % TimeSpan.TicksPerMinute));
            DateTime endTime = startTime.AddMinutes(15);

            var WebLinkBL = new WebLinkBL(session);
            var webLinkActionEntity = WebLinkBL.GetWebLinkActions(new WebLinkActionFilter()
            {
                WebLinkActionType = WebLinkActionType.Reminder,
                Done = false
            }).Data.ToList();
            // Every open reminder is deserialized before filtering. One action with unreadable
            // Options throws here and abandons the whole window, which reaches the catch in
            // ExecuteAsync.
            var webLinkActionModel = webLinkActionEntity
                .Select(x =>
                {
                    return new ReminderAction(x);
                })
                .Where(f => f.Option.ReminderDate >= startTime && f.Option.ReminderDate < endTime)
                .OrderBy(c => c.Option.ReminderDate)
                .ToList();

            if (!webLinkActionModel.Any())
            {
                await Task.Delay(TimeSpan.FromMinutes(15), stoppingToken);
                return;
            }

            // The window always has 15 steps. startTime advances exactly one minute per step
            // regardless of how long sending took. Each step checks every selected action against
            // that step's minute.
            while (startTime < endTime)
            {
                foreach (var action in webLinkActionModel)
                {
                    if (CheckReminderDateTime(action.Option, startTime))
                    {
                        Logger.Info("Sending Reminder E-mail.");
                        WebLinkActionReminderHandler webLinkActionReminderHandler = new();
                        // The handler runs with the DAO session that stays open for the entire
                        // window.
                        var result = webLinkActionReminderHandler.Execute(action.Action, session);

                        if (result.Status == Interfaces.BL.ResultStatus.Success)
                        {
                            Logger.Info("Reminder E-mail sent");
                        }
                        else
                        {
                            Logger.Error(result.Message);
                        }
                    }
                }

                startTime = startTime.AddMinutes(1);
                await Task.Delay(TimeSpan.FromMinutes(1), stoppingToken);
            }
        }
    }

    /// <summary>
    /// Compares only the calendar date, hour, and minute, ignoring seconds. For example, a reminder
    /// at 10:15:40 matches the step at 10:15:00. A reminder without a date never matches.
    /// </summary>
    public bool CheckReminderDateTime(ReminderOptions option, DateTime dateTime)
    {
        if(option.ReminderDate.HasValue)
        {
            var reminderDate = option.ReminderDate.Value;

            bool isDateMatch = reminderDate.Date == dateTime.Date;
            bool isHourMatch = reminderDate.Hour == dateTime.Hour;
            bool isMinuteMatch = reminderDate.Minute == dateTime.Minute;
            return isDateMatch && isHourMatch && isMinuteMatch;
        }
        return false;
    }
}
