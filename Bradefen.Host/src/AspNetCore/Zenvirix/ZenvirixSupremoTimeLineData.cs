/*
 * Once a day, at 23:55 local time, saves new SupRemo timeline information for the period since the
 * last successful run. One filter object is kept across passes. Its StartDate begins at today's
 * midnight and moves forward only after a save succeeds, so a failed window is retried by the next
 * run. Errors are logged, including cancellation during the delay. The loop then rechecks the
 * token and exits once cancellation is requested.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;

using Bradefen.BusinessLogic.SupRemo.TimeLine;
using Bradefen.DAO;
using Bradefen.Interfaces.SupRemo.TimeLine;

using Microsoft.Extensions.Hosting;

using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix
{
    public class ZenvirixSupremoTimeLineData: BackgroundService
    {
        protected async override Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
        {
            var filter = new SupremoTimeLineDateFilter
            {
                Offset = 0,
                Size = 200,
                StartDate = DateTime.Now.Date
            };

            while (!stoppingToken.IsCancellationRequested)
            {
                try
                {
                    await Task.Delay(GetWaitTime(), stoppingToken);
                    // StopDate is read after waking, so each window ends at the actual run time.
                    filter.StopDate = DateTime.Now;
                    using (DAOSession session = new DAOSession())
                    {
                        await new SupRemoInformationTimeLineBL(session).SaveNewSupRemoInformationTimeLineAsync(filter);

                        filter.StartDate = filter.StopDate;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.GetCurrentClassLogger().Error(ex, "Error clearing old Check Results");
                }
            }
        }

        private static TimeSpan GetWaitTime()
        {
            var now = DateTime.Now;
            // Example: at 14:00 this yields the next midnight, and minus 5 minutes the wait ends
            // at 23:55. At 23:52, adding 10 minutes crosses midnight, so the wait is 24h03m, to
            // tomorrow's 23:55. From 23:50 onward today's run is skipped.
            var executionTime = now.AddMinutes(10).AddDays(1).Date;
            var waitTime = executionTime - now - TimeSpan.FromMinutes(5);
            return waitTime;
        }
    }
}
