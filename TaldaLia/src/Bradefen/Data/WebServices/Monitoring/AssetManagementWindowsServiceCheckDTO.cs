/*
 * Configures a Windows service check for one device and customer. It holds which services to
 * watch, whether to restart them, a timeout and threshold, and the polling interval.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementWindowsServiceCheckDTO: BaseDTO
    {
        /// <summary>
        /// NameOfServices is one string even though its name suggests several services. This type
        /// does not define how they are separated.
        /// </summary>
        [DataMember]
        public string NameOfServices { get; set; }

        [DataMember]
        public bool IsAutoRestart { get; set; }

        /// <summary>
        /// TimeOutSeconds and ThresholdValue are non-nullable ints, so an unset value arrives as 0.
        /// </summary>
        [DataMember]
        public int TimeOutSeconds { get; set; }

        [DataMember]
        public int ThresholdValue { get; set; }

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
