/*
 * Carries one device dependency record through data-contract serialization. Each record is one
 * flat row: a device with its parent, customer, names, warranty and online state, plus application
 * details and Windows-service details. Every property here is marked DataMember and virtual, so
 * the serializer writes each one and a derived type can override any of them. Members inherited
 * from BaseDTO follow that base's own contract.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCVWDeviceDependencyDTO : BaseDTO
    {
        [DataMember]
        public virtual int? ParentI3D { get; set; }

        [DataMember]
        public virtual int? CustomerI3D { get; set; }

        [DataMember]
        public virtual string ShortName { get; set; }

        [DataMember]
        public virtual string LongName { get; set; }

        #region Fields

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

        /// <summary>
        /// Three states: null leaves the online state unset, which is distinct from false.
        /// </summary>
        [DataMember]
        public virtual bool? IsOnline { get; set; }

        [DataMember]
        public virtual DateTime? LastUpdate { get; set; }

        [DataMember]
        public virtual int? Status { get; set; }

        #endregion Fields

        [DataMember]
        public virtual int DependentI3D { get; set; }

        [DataMember]
        public virtual int ApplicationI3D { get; set; }

        [DataMember]
        public virtual string DisplayName { get; set; }

        [DataMember]
        public virtual string Publisher { get; set; }

        [DataMember]
        public virtual string InstallationDate { get; set; }

        [DataMember]
        public virtual string Version { get; set; }

        [DataMember]
        public virtual string LicenseKey { get; set; }

        [DataMember]
        public virtual string LicenseType { get; set; }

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
