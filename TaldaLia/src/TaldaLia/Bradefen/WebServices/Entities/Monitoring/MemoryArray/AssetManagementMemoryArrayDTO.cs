/*
 * Describes one physical memory array for the service contract, adding identification, size,
 * physical and state details to the motherboard id, device count and tag inherited from the
 * overview DTO. Both classes are data contracts, so inherited and local members are serialized
 * together. Most value-typed members here are nullable, so a value that was never reported stays
 * null instead of showing up as zero, false or a default enum member.
 */
using Bradefen.Interfaces.Monitoring.Nable.Assets.MemoryArray;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray
{
    /// <summary>
    /// Represents an AssetManagement PhysicalMemoryArray entity
    /// </summary>
    [DataContract]
    public class AssetManagementMemoryArrayDTO : AssetManagementMemoryArrayOverviewDTO
    {
        /// <summary>
        /// Caption
        /// </summary>
        [DataMember]
        public string Caption
        {
            get; set;
        }


        /// <summary>
        /// CreationClassName
        /// </summary>
        [DataMember]
        public string CreationClassName
        {
            get; set;
        }

        /// <summary>
        /// Depth
        /// </summary>
        [DataMember]
        public Nullable<float> Depth
        {
            // Nullable float: null means no depth was set, while 0 would be a real value; Height,
            // Weight and Width follow the same rule.
            get; set;
        }

        /// <summary>
        /// Description
        /// </summary>
        [DataMember]
        public string Description
        {
            get; set;
        }


        /// <summary>
        /// Height
        /// </summary>
        [DataMember]
        public Nullable<float> Height
        {
            get; set;
        }


        /// <summary>
        /// HotSwappable
        /// </summary>
        [DataMember]
        public Nullable<bool> HotSwappable
        {
            // Nullable bool gives three states: true, false, or not known; PoweredOn, Removable
            // and Replaceable use the same pattern.
            get; set;
        }


        /// <summary>
        /// InstallDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> InstallDate
        {
            // Null marks an unknown install date rather than DateTime.MinValue or another
            // placeholder.
            get; set;
        }


        /// <summary>
        /// Location
        /// </summary>
        [DataMember]
        public Nullable<MemoryArrayLocation> Location
        {
            // The enum type comes from the imported MemoryArray interfaces namespace; null means
            // no location was given, which is distinct from the enum's zero member.
            get; set;
        }


        /// <summary>
        /// Manufacturer
        /// </summary>
        [DataMember]
        public string Manufacturer
        {
            get; set;
        }


        /// <summary>
        /// MaxCapacity
        /// </summary>
        [DataMember]
        public Nullable<ulong> MaxCapacity
        {
            // Unsigned 64-bit and nullable, so negative capacities cannot be stored and an absent
            // value stays null.
            get; set;
        }


        /// <summary>
        /// MemoryErrorCorrection
        /// </summary>
        [DataMember]
        public Nullable<MemoryArrayMemoryErrorCorrection> MemoryErrorCorrection
        {
            // Enum from the same imported namespace; leaving it null keeps a missing value apart
            // from any defined correction mode.
            get; set;
        }


        /// <summary>
        /// Model
        /// </summary>
        [DataMember]
        public string Model
        {
            get; set;
        }


        /// <summary>
        /// Name
        /// </summary>
        [DataMember]
        public string Name
        {
            get; set;
        }


        /// <summary>
        /// OtherIdentifyingInfo
        /// </summary>
        [DataMember]
        public string OtherIdentifyingInfo
        {
            get; set;
        }


        /// <summary>
        /// PartNumber
        /// </summary>
        [DataMember]
        public string PartNumber
        {
            get; set;
        }


        /// <summary>
        /// PoweredOn
        /// </summary>
        [DataMember]
        public Nullable<bool> PoweredOn
        {
            get; set;
        }


        /// <summary>
        /// Removable
        /// </summary>
        [DataMember]
        public Nullable<bool> Removable
        {
            get; set;
        }


        /// <summary>
        /// Replaceable
        /// </summary>
        [DataMember]
        public Nullable<bool> Replaceable
        {
            get; set;
        }


        /// <summary>
        /// SerialNumber
        /// </summary>
        [DataMember]
        public string SerialNumber
        {
            get; set;
        }


        /// <summary>
        /// SKU
        /// </summary>
        [DataMember]
        public string SKU
        {
            get; set;
        }


        /// <summary>
        /// Status
        /// </summary>
        [DataMember]
        public Nullable<MemoryArrayStatus> Status
        {
            // Status and Use below are nullable enums like Location; a missing reading stays null.
            get; set;
        }


        /// <summary>
        /// Use
        /// </summary>
        [DataMember]
        public Nullable<MemoryArrayUse> Use
        {
            get; set;
        }


        /// <summary>
        /// Version
        /// </summary>
        [DataMember]
        public string Version
        {
            get; set;
        }


        /// <summary>
        /// Weight
        /// </summary>
        [DataMember]
        public Nullable<float> Weight
        {
            get; set;
        }


        /// <summary>
        /// Width
        /// </summary>
        [DataMember]
        public Nullable<float> Width
        {
            // Last serialized member; a new property also needs [DataMember], or the data contract
            // serializer leaves it out.
            get; set;
        }
    }
}
