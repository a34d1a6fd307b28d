/*
 * Configures one monitoring check against a virtualization host or machine. It holds the category,
 * the Warning and Error thresholds, the alarm switch, the vCenter address and login, the owning
 * device and customer, and the polling interval.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Monitoring;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementVmWareCheckDTO : BaseDTO
    {
        /// <summary>
        /// VmMachineI3D and VmHostI3D are both nullable, so one check can point at a machine, a
        /// host, both or neither. Nothing in this type enforces which.
        /// </summary>
        [DataMember]
        public int? VmMachineI3D { get; set; }

        [DataMember]
        public VmWareCategoryTypes CategoryTypeI3D { get; set; }

        [DataMember]
        public string LunsDisplayName { get; set; }

        /// <summary>
        /// Error and Warning are non-nullable doubles that default to 0 when missing, so an unset
        /// threshold looks the same as a threshold of zero.
        /// </summary>
        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        [DataMember]
        public string Criteria { get; set; }

        [DataMember]
        public bool AlarmCheckEnabled { get; set; }

        [DataMember]
        public int? VmHostI3D { get; set; }

        [DataMember]
        public string VCenterIpOrHost { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// IntervalKind is required and defaults to 0, while IntervalValue may be null. The
        /// consumer decides how the pair is read.
        /// </summary>
        [DataMember]
        public int IntervalKind { get; set; }

        [DataMember]
        public int? IntervalValue { get; set; }

        [DataMember]
        public AssetManagementVmHostOverviewDTO VmHostOverview { get; set; }
    }
}
