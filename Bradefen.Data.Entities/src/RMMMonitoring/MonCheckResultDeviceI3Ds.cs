/*
 * Single-field shape carrying only a device key, with no entity base class.
 */
namespace Bradefen.Data.Entities.RMMMonitoring;

public class MonCheckResultDeviceI3Ds
{
	public virtual int DeviceI3D { get; set; }
}
