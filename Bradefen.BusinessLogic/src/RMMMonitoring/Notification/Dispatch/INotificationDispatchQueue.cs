/*
 * Shared queue of notification work items split into partitions: producers try to enqueue without
 * waiting, and consumers await items from one partition.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.RMMMonitoring.Notification.Dispatch
{
	public interface INotificationDispatchQueue : Bradefen.BusinessLogic.Services.ISharedService
	{
		int PartitionCount { get; }

		bool TryEnqueue(NotificationWorkItem item);

		ValueTask<NotificationWorkItem> DequeueAsync(int partition, CancellationToken cancellationToken);
	}
}
