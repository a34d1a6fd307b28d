/*
 * Settings of one failed-login check for a device and customer: a look-back in days, error and
 * warning thresholds as doubles, and an interval kind and value. Every member except IntervalValue
 * is non-nullable, so unset members serialize as zero or false.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementLoginFailedCheckDTO : BaseDTO
    {
        [DataMember]
        public int BackDays { get; set; }

        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int IntervalKind { get; set; }

        [DataMember]
        public int? IntervalValue { get; set; }
    }
}
