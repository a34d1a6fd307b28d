using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the USB Devices Information
    /// </summary>
    public class AssetManagementUSBDevice : BaseEntity
    {
        /// <summary>
        /// Get/Set Caption
        /// </summary>
        [DataMember]
        public virtual string Caption { get; set; }
        /// <summary>
        /// Get/Set Status
        /// </summary>
        [DataMember]
        public virtual string Status { get; set; }
        /// <summary>
        /// Get/Set Manufacturer
        /// </summary>
        [DataMember]
        public virtual string Manufacturer { get; set; }
        /// <summary>
        /// Get/Set DeviceId
        /// </summary>
        [DataMember]
        public virtual int DeviceI3D { get; set; }
        /// <summary>
        /// Get/Set Name
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }
        /// <summary>
        /// Get/Set Status Info
        /// </summary>
        [DataMember]
        public virtual int? StatusInfo { get; set; }
        /// <summary>
        /// Get/Set SystemName
        /// </summary>
        [DataMember]
        public virtual string SystemName { get; set; }
        /// <summary>
        /// Get/Set TimeOfLastReset
        /// </summary>
        [DataMember]
        public virtual DateTime? TimeOfLastReset { get; set; }
        /// <summary>
        /// Get/Set Emergency Plan Count
        /// </summary>
        [DataMember]
        public virtual int EmergencyPlanCount { get; set; }
    }
}
