/*
 * Persistent assignment of a check to a device.
 */
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.Data.Entities.RMMMonitoring
{
    public class MonCheckToDeviceAssignment : BaseEntity
    {
        public virtual int MonCheckI3D { get; set; }
        public virtual int DeviceI3D { get; set; }
        /// <summary>
        /// The target device and its MonCheckDeviceType are both optional.
        /// </summary>
        public virtual int? TargetDeviceI3D { get; set; }
    	public virtual MonCheckDeviceType? TargetDeviceType { get; set; }
    }
}
