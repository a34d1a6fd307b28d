/*
 * Once a day at 23:55 local time, this hosted background loop runs a named update query that
 * purges old patch installation history. Each pass first sleeps until the next 23:55. It then
 * opens a new DAO session just for that query. Failures are logged, and the loop carries on to the
 * next day.
 */
using System;
using System.Threading.Tasks;

using Bradefen.DAO;
using Bradefen.DAO.NamedQueries;

using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix
{
    public class CleanOldPatchInstallationHistoryService : BackgroundService
    {
        protected override async Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
        {
            while(!stoppingToken.IsCancellationRequested)
            {
                // The delay sits outside the try, so cancellation during the wait throws out of
                // ExecuteAsync and ends the loop.
                await Task.Delay(GetWaitTime(), stoppingToken);

                try
                {
                    using (DAOSession session = new DAOSession())
                    {
                        await session.Advanced.NamedQueryAccess<object>()
                            .ExecuteUpdateQuery(NamedQueryEnums.RMMAgent.CleanPatchInstallationHistory, 30);
                    }
                }
                catch (Exception ex)
                {
                    LogManager.GetCurrentClassLogger().Error(ex, "Error clearing old PatchManagementDeployableJobInstallationHistory entries");
                }
            }
        }

        private static TimeSpan GetWaitTime()
        {
            var now = DateTime.Now;

            var executionTime = now.Date.AddHours(23).AddMinutes(55);

            // Example: at 23:58 today's 23:55 has passed, so the target becomes tomorrow's 23:55,
            // a wait of 23h57m. At exactly 23:55 the wait is a full day, not zero.
            if (now >= executionTime)
            {
                executionTime = executionTime.AddDays(1);
            }

            var waitTime = executionTime - now;
            return waitTime;
        }
    }
}
