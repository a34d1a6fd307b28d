/*
 * Carries one memory module reported for a device, linked by DeviceI3D, as a data contract. The
 * members inside the region implement IAssetManagementMemory, and the virtual members after it add
 * further hardware details. Several of those details appear twice, once as a raw numeric code and
 * once as a typed value. Every property is a plain auto-property with [DataMember], so the class
 * only holds data and performs no checks or conversions.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementMemoryDTO : BaseDTO, IAssetManagementMemory
    {
        #region IAssetManagementMemory
        [DataMember]
        public string Location { get; set; }

        /// <summary>
        /// Nullable, so a missing value is kept as null rather than turning into 0.
        /// </summary>
        [DataMember]
        public Nullable<int> MemoryArrayI3D { get; set; }

        [DataMember]
        public string PartNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        /// <summary>
        /// Speed and Capacity are text, not numbers, so any unit or formatting stays inside the
        /// string and nothing here parses it.
        /// </summary>
        [DataMember]
        public string Speed { get; set; }

        [DataMember]
        public string Capacity { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// A plain int, so it reads 0 until something sets it.
        /// </summary>
        [DataMember]
        public int EmergencyPlanCount { get; set; }

        #endregion

        /// <summary>
        /// Each member from here on is virtual, so a derived class can override it.
        /// </summary>
        [DataMember]
        public virtual string Caption { get; set; }
        [DataMember]
        public virtual string CreationClassName { get; set; }
        [DataMember]
        public virtual Nullable<int> DataWidth { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        [DataMember]
        public virtual string DeviceLocator { get; set; }
        [DataMember]
        public virtual Nullable<int> FormFactor { get; set; }
        [DataMember]
        public virtual Nullable<bool> HotSwappable { get; set; }
        [DataMember]
        public virtual Nullable<DateTime> InstallDate { get; set; }
        [DataMember]
        public virtual Nullable<int> InterleaveDataDepth { get; set; }
        [DataMember]
        public virtual Nullable<int> InterleavePosition { get; set; }
        [DataMember]
        public virtual Nullable<int> MemoryType { get; set; }
        [DataMember]
        public virtual string Model { get; set; }
        [DataMember]
        public virtual string Name { get; set; }
        [DataMember]
        public virtual string OtherIdentifyingInfo { get; set; }
        [DataMember]
        public virtual Nullable<int> PositionInRow { get; set; }
        [DataMember]
        public virtual Nullable<bool> PoweredOn { get; set; }
        [DataMember]
        public virtual Nullable<bool> Removable { get; set; }
        [DataMember]
        public virtual Nullable<bool> Replaceable { get; set; }
        [DataMember]
        public virtual string SKU { get; set; }
        [DataMember]
        public virtual string Status { get; set; }
        [DataMember]
        public virtual string Tag { get; set; }
        [DataMember]
        public virtual Nullable<int> TotalWidth { get; set; }
        [DataMember]
        public virtual Nullable<int> TypeDetail { get; set; }
        [DataMember]
        public virtual string Version { get; set; }
        /// <summary>
        /// TypeDetail here names the type, not the int? property of the same name. The two members
        /// are independent, so setting the numeric code does not fill in the typed value or the
        /// reverse. The same holds for MemoryTypeName, InterleavePositionName and FormFactorName
        /// against their numeric counterparts.
        /// </summary>
        [DataMember]
        public virtual TypeDetail TypeDetailName { get; set; }
        [DataMember]
        public virtual MemoryType MemoryTypeName { get; set; }
        [DataMember]
        public virtual InterleavePosition InterleavePositionName { get; set; }
        [DataMember]
        public virtual FormFactor FormFactorName { get; set; }
    }
}
