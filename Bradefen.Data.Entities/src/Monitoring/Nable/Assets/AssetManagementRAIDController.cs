/*
 * Holds one RAID controller of a device. It records the controller name and id, serial number,
 * enabled state, redundancy text, block count, description, driver, hardware version, status info
 * and system name. All properties are virtual and marked DataMember, and there is no logic.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementRAIDController : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual string ControllerName
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string SerialNumber
        {
            get; set;
        }

        /// <summary>
        /// EnabledState and DataRedundancy are text, not enums, so any string is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string EnabledState
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string DataRedundancy
        {
            get; set;
        }

        /// <summary>
        /// Plain int, so an unset block count reads as 0, and values above int.MaxValue cannot be
        /// stored.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int NumberOfBlocks
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string ControllerID
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int DeviceI3D
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string Description
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string DriverName
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string HardwareVersion
        {
            get; set;
        }

        /// <summary>
        /// Nullable, unlike NumberOfBlocks, so null means no status value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int? StatusInfo
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string SystemName
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int EmergencyPlanCount
        {
            get; set;
        }
    }
}
