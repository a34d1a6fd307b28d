/*
 * Flat data-contract row that carries a device record together with the fields of one dependency,
 * either an installed application or a Windows service, so a single shape can hold either kind.
 * Each property is virtual, so a subclass can override it. The device fields are mostly nullable,
 * while the dependency keys are plain ints that read 0 when a row does not fill them.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCVWDeviceDependency : BaseEntity
    {
        [DataMember]
        public virtual int? ParentI3D { get; set; }

        [DataMember]
        public virtual int? CustomerI3D { get; set; }

        [DataMember]
        public virtual string ShortName { get; set; }

        [DataMember]
        public virtual string LongName { get; set; }

        [DataMember]
        public virtual int DeviceId { get; set; }

        [DataMember]
        public virtual DateTime? WarrantyExpiryDate { get; set; }

        [DataMember]
        public virtual DateTime? CreatedOn { get; set; }

        [DataMember]
        public virtual int? DocumentationCategoryI3D { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }






        [DataMember]
        public virtual string DeviceClass { get; set; }

        [DataMember]
        public virtual string Uri { get; set; }

        [DataMember]
        public virtual bool? IsOnline { get; set; }

        [DataMember]
        public virtual DateTime? LastUpdate { get; set; }

        [DataMember]
        public virtual int? Status { get; set; }



        /// <summary>
        /// DependentI3D and ApplicationI3D are non-nullable, so they still report 0 unless a value
        /// is assigned.
        /// </summary>
        [DataMember]
        public virtual int DependentI3D { get; set; }

        [DataMember]
        public virtual int ApplicationI3D { get; set; }

        [DataMember]
        public virtual string DisplayName { get; set; }

        [DataMember]
        public virtual string Publisher { get; set; }

        /// <summary>
        /// InstallationDate is kept as text rather than DateTime, so no parsing or date checks
        /// happen at this level.
        /// </summary>
        [DataMember]
        public virtual string InstallationDate { get; set; }

        [DataMember]
        public virtual string Version { get; set; }

        [DataMember]
        public virtual string LicenseKey { get; set; }

        [DataMember]
        public virtual string LicenseType { get; set; }


        //for services

        [DataMember]
        public virtual int WindowsServicesI3D { get; set; }

        /// <summary>
        /// The service fields are plain strings that stay null unless set, and WindowsServicesI3D
        /// above reads 0 in the same case.
        /// </summary>
        [DataMember]
        public virtual string ServiceName { get; set; }

        [DataMember]
        public virtual string Caption { get; set; }

        [DataMember]
        public virtual string StartupType { get; set; }

        [DataMember]
        public virtual string UserAccount { get; set; }

        [DataMember]
        public virtual string ExecutableName { get; set; }
    }
}
