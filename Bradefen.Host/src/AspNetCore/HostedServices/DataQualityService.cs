/*
 * Once an hour, runs seven maintenance jobs in a fixed order: ticket-pattern customer mappings,
 * directory check, notification cleanup, checklist customer mappings, profiler reorganization,
 * filling account references on to-dos, and repairing the account-type table. Each job opens its
 * own session inside its own try/catch, so a failed job is logged and the next one still runs.
 * Between jobs the stopping token is checked, and a shutdown request skips the rest of the round.
 * The first round starts only after the first hour has passed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Accounts;
using Bradefen.BusinessLogic.Administration.Profiling;
using Bradefen.BusinessLogic.CheckListArea;
using Bradefen.BusinessLogic.Notifications;
using Bradefen.BusinessLogic.Sales.Support;
using Bradefen.BusinessLogic.Services.DataQuality;
using Bradefen.BusinessLogic.ToDoArea;
using Bradefen.Core.Extensions;
using TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Support;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class DataQualityService : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            // The delay comes first, so no job runs at startup. Cancellation here throws and ends
            // the service.
            await Task.Delay(TimeSpan.FromHours(1), stoppingToken);

            try
            {
                using BLSession session = new BLSession();

                // The filter is passed as a new instance with no properties set.
                TicketPatternUpdateCustomerMappingsFilter filter = new TicketPatternUpdateCustomerMappingsFilter();
                session.GetBL<HelpdeskPatternBL>().TicketPatternUpdateCustomerMappings(filter);
            }
            catch (Exception ex) when (ex.GetException<OperationCanceledException>() == null)
            {
                // Only this first handler filters out cancellation-derived exceptions and lets
                // them propagate. The later handlers catch and log every exception.
                Logger.Error(ex, "Error while executing data quality service - Ticket pattern update customer mappings");
            }

            // Without these checks, a shutdown request would only be noticed by the while
            // condition after all seven jobs had run.
            if (stoppingToken.IsCancellationRequested)
            {
                break;
            }

            try
            {
                using BLSession session = new BLSession();

                session.GetBL<DirectoryCheckBL>().ExecuteDirectoryCheck();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error while executing data quality service - Execute directory check");
            }

            if (stoppingToken.IsCancellationRequested)
            {
                break;
            }

            try
            {
                using BLSession session = new BLSession();

                session.GetBL<BradefenNotificationsBL>().CleanupBradefenNotifications();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error while executing data quality service - Cleanup bradefen notifications");
            }

            if (stoppingToken.IsCancellationRequested)
            {
                break;
            }

            try
            {
                using BLSession session = new BLSession();

                BradefenChecklistUpdateCustomerMappingsFilter filter = new BradefenChecklistUpdateCustomerMappingsFilter();
                session.GetBL<BradefenChecklistBL>().UpdateChecklistCustomerMappings(filter);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error while executing data quality service - Update checklist customer mappings");
            }

            if (stoppingToken.IsCancellationRequested)
            {
                break;
            }

            try
            {
                using BLSession session = new BLSession();

                // Each remaining job follows the same pattern: its own session, its own logged
                // failure, then a stop check.
                session.GetBL<ProfilerBL>().ReorganizeProfilerEntries();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error while executing data quality service - Reorganize profiler entities");
            }

            if (stoppingToken.IsCancellationRequested)
            {
                break;
            }

            try
            {
                using BLSession session = new BLSession();

                session.GetBL<ToDoBL>().DataQualityFillAccountI3D();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error while executing data quality service - Todo-List fill missing Account I3Ds");
            }

            if (stoppingToken.IsCancellationRequested)
            {
                break;
            }

            try
            {
                using BLSession session = new BLSession();

                // The last job of the round needs no stop check after it, since the while
                // condition is tested next.
                session.GetBL<AccountBL>().CheckAndRepairAccountTypeToAccountsTable();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error while executing data quality service - Repair AccountTypeToAccounts table");
            }
        }
    }
}
