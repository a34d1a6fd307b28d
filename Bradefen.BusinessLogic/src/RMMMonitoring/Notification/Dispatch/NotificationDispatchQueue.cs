/*
 * Spreads notification work items over four bounded channels chosen by device, so every item for
 * one device lands in the same partition, and each partition is set up for one reader. TryEnqueue
 * never blocks; a full partition drops the item and logs it. Consumers pass a partition from 0 to
 * PartitionCount minus 1.
 */
using System.Threading.Channels;
using Bradefen.BusinessLogic.Services;
using NLog;

namespace Bradefen.BusinessLogic.RMMMonitoring.Notification.Dispatch;

public sealed class NotificationDispatchQueue: INotificationDispatchQueue, ISharedService
{
	private const int PartitionCountConst = 4;
	private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
	private readonly Channel<NotificationWorkItem>[] _partitions;

	public NotificationDispatchQueue()
	{
		_partitions = new Channel<NotificationWorkItem>[PartitionCountConst];
		for (var i = 0; i < PartitionCountConst; i++)
			_partitions[i] = Channel.CreateBounded<NotificationWorkItem>(
				new BoundedChannelOptions(10000)
				{
					FullMode = BoundedChannelFullMode.Wait,
					SingleReader = true,
					SingleWriter = false,
				});
	}

	public int PartitionCount => PartitionCountConst;

	public bool TryEnqueue(NotificationWorkItem item)
	{
		// Masking the sign bit keeps the index non-negative: DeviceI3D 10 gives 2, and -7 gives 1.
		var partition = (int)((item.DeviceI3D & long.MaxValue) % PartitionCountConst);
		// TryWrite returns false on a full channel even with FullMode Wait.
		var accepted = _partitions[partition].Writer.TryWrite(item);
		if (!accepted)
			Logger.Warn(
				"Notification dispatch queue partition {0} is full; dropped work item for device {1} ({2} device result(s)). Helpdesk endpoint likely stalled.",
				partition, item.DeviceI3D, item.DeviceResultI3Ds.Count);
		return accepted;
	}

	public ValueTask<NotificationWorkItem> DequeueAsync(int partition, CancellationToken cancellationToken)
		=> _partitions[partition].Reader.ReadAsync(cancellationToken);
}
