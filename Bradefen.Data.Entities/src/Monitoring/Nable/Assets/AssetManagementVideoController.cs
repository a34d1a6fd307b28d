/*
 * Stores one video controller of a device: name, description, adapter memory, driver date and
 * version, install date, status, system name and a count of emergency plans. Every property is
 * virtual and marked as a data member.
 */
using Bradefen.Interfaces.ChangeTracking;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementVideoController : BaseEntity
    {
        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// AdapterRam is text, not a number, so sorting or comparing it works on characters.
        /// </summary>
        [DataMember]
        public virtual string AdapterRam { get; set; }

        [DataMember]
        public virtual string VideoControllerId { get; set; }

        /// <summary>
        /// DeviceI3D (int) and DeviceID (string) are separate properties that differ only in
        /// casing. Keep them apart when mapping.
        /// </summary>
        [DataMember]
        public virtual int DeviceI3D { get; set; }

        [DataMember]
        public virtual string DeviceID { get; set; }

        [DataMember]
        public virtual DateTime? DriverDate { get; set; }

        [DataMember]
        public virtual string DriverVersion { get; set; }

        [DataMember]
        public virtual DateTime? InstallDate { get; set; }

        [DataMember]
        public virtual string Status { get; set; }

        [DataMember]
        public virtual int? StatusInfo { get; set; }

        [DataMember]
        public virtual string SystemName { get; set; }

        [DataMember]
        public virtual int EmergencyPlanCount { get; set; }
    }
}
