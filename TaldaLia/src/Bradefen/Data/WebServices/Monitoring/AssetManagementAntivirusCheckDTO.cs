/*
 * Carries antivirus data exchanged with the monitoring web service: the settings of a check for
 * one device, a product name with audit fields, and a product found on a device with its update
 * state. All three are data contracts with no behavior, and only members marked [DataMember] are
 * serialized.
 */
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring.Helper;
using TaldaLia.Bradefen;
using Bradefen.Data.Entities;


namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementAntivirusCheckDTO : BaseDTO
    {
        [DataMember]
        public System.Boolean IgnoreWindowsDefender { get; set; }
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        /// <summary>
        /// IntervalKind is a plain int that reads 0 when unset, while IntervalValue may be null, so
        /// a consumer must handle a kind that arrives with no value.
        /// </summary>
        [DataMember]
        public System.Int32 IntervalKind { get; set; }
        [DataMember]
        public System.Nullable<System.Int32> IntervalValue { get; set; }

        public AssetManagementAntivirusCheckDTO()
        {
        }
    }
    [DataContract]
    public class AssetManagementAntivirusInformationDTO : BaseDTO
    {
        [DataMember]
        public System.String AntiVirusName { get; set; }
        [DataMember]
        public virtual System.String CreatedBy { get; set; }
        [DataMember]
        public virtual System.DateTime CreatedDate { get; set; }
        [DataMember]
        public virtual System.String ChangedBy { get; set; }
        [DataMember]
        public virtual System.Nullable<System.DateTime> ChangedDate { get; set; }
        /// <summary>
        /// IsDeleted travels as ordinary data, and nothing here excludes flagged records, so
        /// consumers filter on it themselves.
        /// </summary>
        [DataMember]
        public virtual System.Boolean IsDeleted { get; set; }


        public AssetManagementAntivirusInformationDTO()
        {
        }
    }
    [DataContract]
    public class AssetManagementAntivirusSoftwareDTO: BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// IsProductUpToDate has three states, with null meaning no answer. LastUpdate is not
        /// nullable, so an unknown time arrives as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public bool? IsProductUpToDate { get; set; }
        [DataMember]
        public DateTime LastUpdate { get; set; }

        public AssetManagementAntivirusSoftwareDTO()
        {
        }
    }
}
