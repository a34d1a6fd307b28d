/*
 * Runs one long-lived worker per queue partition. Each worker pulls notification work items from
 * the shared dispatch queue and, for each item, opens a fresh session, loads the referenced device
 * results and the user, and passes both to the notification handler. A worker stops when
 * cancellation interrupts its dequeue. A failure on one item is logged, and that worker moves on
 * to its next item. ExecuteAsync completes only after every worker has ended.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using NLog;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration;
using Bradefen.BusinessLogic.RMMMonitoring;
using Bradefen.BusinessLogic.RMMMonitoring.Notification;
using Bradefen.BusinessLogic.RMMMonitoring.Notification.Dispatch;
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.Host.AspNetCore.Zenvirix
{
    public class NotificationDispatchBackgroundService : BackgroundService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly INotificationDispatchQueue _queue;

        public NotificationDispatchBackgroundService(INotificationDispatchQueue queue)
        {
            _queue = queue;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            var workers = new Task[_queue.PartitionCount];
            for (int i = 0; i < _queue.PartitionCount; i++)
            {
                var partition = i;
                workers[i] = RunWorkerAsync(partition, stoppingToken);
            }

            // Waiting on all workers keeps the hosted service running until every partition loop
            // has exited.
            await Task.WhenAll(workers);
        }

        private async Task RunWorkerAsync(int partition, CancellationToken stoppingToken)
        {
            while (!stoppingToken.IsCancellationRequested)
            {
                NotificationWorkItem item;
                try
                {
                    item = await _queue.DequeueAsync(partition, stoppingToken);
                }
                catch (OperationCanceledException)
                {
                    // Cancellation during the wait for an item ends this partition's loop without
                    // processing anything further.
                    break;
                }

                try
                {
                    await ProcessItemAsync(item);
                }
                catch (System.Exception ex)
                {
                    // Catching here keeps one failing item from ending the partition's worker, so
                    // later items in the same partition still get dispatched.
                    Logger.Error(ex, "Error dispatching notification work item for {0} device result(s).", item.DeviceResultI3Ds.Count);
                }
            }
        }

        private static async Task ProcessItemAsync(NotificationWorkItem item)
        {
            // An item with no result ids returns before any session is opened.
            if (item.DeviceResultI3Ds.Count == 0)
            {
                return;
            }

            using var session = new BLSession();

            var results = await session.GetBL<MonCheckDeviceResultBL>()
                .GetMonCheckDeviceResults(new MonCheckDeviceResultFilter { I3Ds = item.DeviceResultI3Ds });

            // When none of the ids match stored results, nothing is sent and the user is never
            // looked up.
            if (results.Data == null || results.Data.Count == 0)
            {
                return;
            }

            var user = await session.GetBL<UsersBL>().GetAppUserById(item.UserI3D);
            if (user == null)
            {
                Logger.Warn("Skipping notification dispatch: AppUser I3D {0} not found.", item.UserI3D);
                return;
            }

            await session.GetBL<MonCheckNotificationBL>()
                .HandleMonCheckNotificationForCheckResults(results.Data, user);
        }
    }
}
