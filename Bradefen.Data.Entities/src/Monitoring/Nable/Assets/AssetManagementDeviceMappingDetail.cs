/*
 * Serializable row listing a device with its customer, template and a mapping flag, plus a
 * nullable TotalRecordCount for paged lists.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceMappingDetail : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public virtual string DeviceName { get; set; }

        [DataMember]
        public string DeviceClass { get; set; }

        [DataMember]
        public virtual bool? IsSystemCralwerInstalled { get; set; }

        [DataMember]
        public virtual int? CustomerI3D { get; set; }

        [DataMember]
        public virtual int? TemplateI3D { get; set; }

        /// <summary>
        /// IsMapping is non-nullable, so it reads false when not set, while the keys around it may
        /// be null.
        /// </summary>
        [DataMember]
        public virtual bool IsMapping { get; set; }

        [DataMember]
        public virtual int? TotalRecordCount { get; set; }
    }
}
