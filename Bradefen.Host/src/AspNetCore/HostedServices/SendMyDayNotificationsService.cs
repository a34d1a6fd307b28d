/*
 * Every 20 seconds, sends the "My Day" notification e-mails whose send time has passed. The
 * sending flag and the notification list are cached in the two fields and reloaded when no list is
 * loaded yet or when its weekday differs from today's. Each notification that is sent is logged
 * through the business layer and removed from the cached list, so it is mailed once per loaded
 * list. Any failure pauses the loop for five minutes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Mail;
using Bradefen.BusinessLogic.MyDay;
using Bradefen.BusinessLogic.WebServices.Mail;
using Bradefen.Core.Extensions;
using Bradefen.Data.WebServices.Mail;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Mail.Enums;
using TaldaLia.Bradefen.WebServices.Entities.MyDay;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class SendMyDayNotificationsService : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Holds the notifications still unsent for the loaded day. It is kept across loop iterations
    /// and used only by ExecuteAsync.
    /// </summary>
    private NotificationsForDay _notificationsForDay;

    /// <summary>
    /// Loaded together with the list. While it is false, no mail is sent until the next reload on a
    /// new weekday.
    /// </summary>
    private bool _sendNotifications;

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            await Task.Delay(TimeSpan.FromSeconds(20), stoppingToken);
            try
            {
                // Only the weekday is compared: a list loaded on Monday is reloaded on the first
                // tick on Tuesday. If the notification query throws after the flag is read, the
                // list stays unset, so the reload is retried on the next tick.
                if (_notificationsForDay == null || _notificationsForDay.Date.DayOfWeek != DateTime.Today.DayOfWeek)
                {
                    using BLSession session = new BLSession();
                    Logger.Debug("Start loading settings and notifications");
                    _sendNotifications = session.GetBL<MyDayBL>().GetSettings()
                        .ThrowIfError().SendDayNotFinalizedNotifications;
                    _notificationsForDay = new NotificationsForDay
                    {
                        NotificationsToSend = session.GetBL<MyDayNotificationsBL>().GetCurrentNotificationsToSend(),
                        Date = DateTime.Today
                    };
                    Logger.Debug(
                        $"Finish loading settings and notifications - found '{_notificationsForDay.NotificationsToSend?.Count ?? 0}' notifications to send for '{_notificationsForDay.Date}'");
                }

                // Skipping goes straight to the next 20-second delay.
                if (!_sendNotifications)
                {
                    continue;
                }

                int sent = 0;

                // The loop iterates over a copy, so removing sent items from the cached list
                // inside the loop is allowed.
                foreach (MyDayNotificationDTO notification in _notificationsForDay.NotificationsToSend.ToList())
                {
                    // Example: with a send time of 08:00 and a current time of 07:59:50, the
                    // notification is skipped and checked again about 20 seconds later.
                    if (notification.SendTime > DateTime.Now)
                    {
                        continue;
                    }

                    Logger.Debug(
                        $"Sending notification of type '{notification.Type}' to '{notification.ReceiverEmail}'.");

                    // A false result leaves the notification in the list, so it is tried again on
                    // every later tick.
                    bool isSent = SendMail(notification.ReceiverEmail, notification.Subject, notification.Body,
                        notification.ReceiverFullName);
                    if (isSent)
                    {
                        using (BLSession session = new BLSession())
                        {
                            // The log entry is saved, and the item removed, only after SendMail
                            // returns true.
                            session.GetBL<MyDayNotificationsBL>().SaveNotificationLog(notification, DateTime.Now);
                        }

                        sent++;
                        _notificationsForDay.NotificationsToSend.Remove(notification);
                    }
                }

                if (sent != 0)
                {
                    Logger.Debug($"Sent {sent} notifications");
                }
            }
            catch (Exception ex) when (ex.GetException<OperationCanceledException>() == null)
            {
                Logger.Error(ex, "Error while executing notification service");
                await Task.Delay(TimeSpan.FromMinutes(5), stoppingToken);
            }
        }
    }

    /// <summary>
    /// Returns true when the mail was handed to the mail service, and also when the receiver has no
    /// address. In that second case the caller logs and drops the notification rather than retrying
    /// it every 20 seconds. Returns false when no default return address is configured or sending
    /// throws.
    /// </summary>
    private bool SendMail(string receiver, string subject, string body, string receiverFullName)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(receiver))
            {
                Logger.Error("Could not send notification to '" + receiverFullName +
                             "' as they don't have an email.");
                return true;
            }

            using BLSession session = new BLSession();

            var mailSettings = session.GetBL<MailSettingsBL>().GetMailSettings();

            // Without a return address, the notification stays queued and is retried on each tick.
            if (string.IsNullOrWhiteSpace(mailSettings.SmtpDefaultReturnAddress))
            {
                return false;
            }

            // The default return address is passed with the message, and the body is sent as plain
            // text. An error result becomes an exception that the catch below turns into false.
            session.GetBL<SendMailWebserviceBL>().SendMail(null,
                new[]
                {
                    new MailRecipientDTO
                    {
                        RecipientAddress = receiver
                    }
                },
                null,
                null,
                new MailSubjectDTO
                {
                    SubjectText = subject
                },
                new MailBodyDTO
                {
                    Text = body,
                    Type = BradefenMailBodyType.PURE_TEXT
                },
                null,
                null,
                null, null,
                mailSettings.SmtpDefaultReturnAddress,
                "")
                .ThrowIfError();
                            
            
            return true;
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "Error while sending notification");
            return false;
        }
    }

    /// <summary>
    /// The loaded notification list together with the date it was loaded for.
    /// </summary>
    private class NotificationsForDay
    {
        public DateTime Date
        {
            get;
            set;
        }

        public IList<MyDayNotificationDTO> NotificationsToSend
        {
            get;
            set;
        }
    }
}
