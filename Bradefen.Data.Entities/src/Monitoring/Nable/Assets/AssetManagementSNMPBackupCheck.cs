/*
 * Describes an SNMP backup check for one device and customer, with a port, a job name, a community
 * string and an interval. It also owns a list of OID checks for that job.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementSNMPBackupCheck : BaseEntity
    {
        #region Properties

        [DataMember]
        public int PortNumber { get; set; }

        [DataMember]
        public string JobName { get; set; }

        [DataMember]
        public string CommunityString { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Uses the same IntervalKind and nullable IntervalValue pair as the other per-device
        /// checks.
        /// </summary>
        [DataMember]
        public int IntervalKind { get; set; }

        [DataMember]
        public int? IntervalValue { get; set; }

        /// <summary>
        /// Children of type AssetManagementSNMPOIDCheck, which also carry DeviceI3D and JobName.
        /// The list is null until it is assigned.
        /// </summary>
        [DataMember]
        public IList<AssetManagementSNMPOIDCheck> SnmpOidCheckList { get; set; }
        #endregion
    }
}
