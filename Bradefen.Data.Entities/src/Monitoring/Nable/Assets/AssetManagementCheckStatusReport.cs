/*
 * Holds one row of a check status report for a device. It carries customer, device, configuration,
 * check and check type keys, the check's stored and display names, a numeric status, the
 * transaction time, an optional drive or service name and an active flag.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCheckStatusReport
        : BaseEntity
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CheckConfigurationI3D { get; set; }

        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public int CheckTypeID { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        /// <summary>
        /// Kept apart from CheckName, so the shown name can differ from the stored one.
        /// </summary>
        [DataMember]
        public string DisplayCheckName { get; set; }

        /// <summary>
        /// The status is a bare int; the meaning of each value is not defined in this class.
        /// </summary>
        [DataMember]
        public int CheckStatus { get; set; }

        [DataMember]
        public DateTime TransactionTime { get; set; }

        [DataMember]
        public string DriveName { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public bool Active { get; set; }
    }
}
