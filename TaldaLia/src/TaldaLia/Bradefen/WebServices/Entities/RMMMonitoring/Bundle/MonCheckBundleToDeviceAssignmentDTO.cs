/*
 * Links one bundle to one device by their I3D numbers, in the same form as the check-to-bundle
 * link.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Bundle
{
    [DataContract]
    public class MonCheckBundleToDeviceAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int BundleI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }
    }
}
