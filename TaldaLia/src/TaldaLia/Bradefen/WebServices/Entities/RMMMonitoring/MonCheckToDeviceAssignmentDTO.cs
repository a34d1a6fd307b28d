/*
 * Assigns a monitoring check to a device by their keys, with an optional target device and target
 * device type that both default to null.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonCheckToDeviceAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int MonCheckI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int? TargetDeviceI3D { get; set; }

        [DataMember]
        public MonCheckDeviceType? TargetDeviceType { get; set; }
    }
}
