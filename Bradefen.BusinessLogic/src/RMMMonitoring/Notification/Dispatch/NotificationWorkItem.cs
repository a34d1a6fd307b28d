/*
 * Bundles one device's result ids for a user; DeviceI3D picks the queue partition.
 */
namespace Bradefen.BusinessLogic.RMMMonitoring.Notification.Dispatch;

public sealed class NotificationWorkItem
{
	public int UserI3D { get; init; }
	public long DeviceI3D { get; init; }
	public List<long> DeviceResultI3Ds { get; init; } = [];
}
