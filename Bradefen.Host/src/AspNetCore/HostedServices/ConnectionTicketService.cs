/*
 * Deletes expired connection tickets once a minute while the host runs, using a fresh BLSession
 * for each pass.
 */
using System;
using Microsoft.Extensions.Hosting;
using NLog;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class ConnectionTicketService : BackgroundService
{
    private static readonly ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

    protected override async System.Threading.Tasks.Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            // A failing pass is logged and swallowed, so the next pass still runs a minute later.
            try
            {
                using (var session = new BLSession())
                {
                    var ticketBl = session.GetBL<TicketBL>();
                    await ticketBl.DeleteExpiredTickets();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error while executing connection ticket cache service!");
            }

            // The wait is outside the try, so cancelling the stopping token here throws out of
            // ExecuteAsync and ends the loop.
            await System.Threading.Tasks.Task.Delay(TimeSpan.FromMinutes(1), stoppingToken);
        }
    }
}
