/*
 * Describes one program that starts with a device's operating system, with its resource use,
 * impact and audit fields, as a serializable data contract. It also implements
 * IAssetManagementStartupProgram, so it can be handed to code written against that interface.
 * Every member is virtual, so a derived type can override any of them.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementStartupProgramDTO : BaseDTO, IAssetManagementStartupProgram
    {
        [DataMember]
        public virtual string ProgramName { get; set; }

        [DataMember]
        public virtual string Location { get; set; }

        [DataMember]
        public virtual string UserName { get; set; }

        [DataMember]
        public virtual string Command { get; set; }

        [DataMember]
        public virtual string PublisherName { get; set; }

        [DataMember]
        public virtual int? ProcessID { get; set; }

        [DataMember]
        public virtual bool IsEnabled { get; set; }

        [DataMember]
        public virtual double? DiskUsage { get; set; }

        [DataMember]
        public virtual double? CpuUsage { get; set; }

        /// <summary>
        /// StartupImpact and StartupType hold nullable raw ints, while StartupImpactTypeName and
        /// StartupTypeName below hold enum values; this class sets each of the four on its own and
        /// never derives one from another.
        /// </summary>
        [DataMember]
        public virtual int? StartupImpact { get; set; }

        [DataMember]
        public virtual int? StartupType { get; set; }

        [DataMember]
        public virtual string CreatedBy { get; set; }

        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        [DataMember]
        public virtual string ChangedBy { get; set; }

        [DataMember]
        public virtual DateTime? ChangedDate { get; set; }

        [DataMember]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// Number of emergency plans for this startup program.
        /// </summary>
        [DataMember]
        public virtual int EmergencyPlanCount { get; set; }

        [DataMember]
        public virtual StartupImpactType StartupImpactTypeName { get; set; }

        [DataMember]
        public virtual StartupTypes StartupTypeName { get; set; }
    }
}
