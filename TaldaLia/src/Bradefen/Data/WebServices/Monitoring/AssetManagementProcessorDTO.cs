using Bradefen.Interfaces.Monitoring.AssetManagement;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents a processor object for Asset Management used for Customer <see cref="AssetManagementProcessorDTO"/> 
    /// relevant data (additial metadata from Asset Management to display in i3 UI)
    /// </summary>
    [DataContract]
    public class AssetManagementProcessorDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO, IAssetManagementProcessor
    {
        /// <summary>
        /// Name of the processor
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Max clock speed
        /// </summary>
        [DataMember]
        public string MaxClockSpeed { get; set; }

        /// <summary>
        /// Number of cores
        /// </summary>
        [DataMember]
        public int NumberOfCores { get; set; }

        /// <summary>
        /// Architecture
        /// </summary>
        [DataMember]
        public string Architecture { get; set; }

        /// <summary>
        /// CPU ID
        /// </summary>
        [DataMember]
        public string CPUID { get; set; }

        /// <summary>
        /// Vendor
        /// </summary>
        [DataMember]
        public string Vendor { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Characteristics
        /// </summary>
        [DataMember]
        public int? Characteristics { get; set; }

        /// <summary>
        /// CPU status
        /// </summary>
        [DataMember]
        public int? CpuStatus { get; set; }

        /// <summary>
        /// Device ID
        /// </summary>
        [DataMember]
        public string DeviceID { get; set; }

        /// <summary>
        /// Processor ID
        /// </summary>
        [DataMember]
        public string ProcessorId { get; set; }

        /// <summary>
        /// Processor type
        /// </summary>
        [DataMember]
        public int? ProcessorType { get; set; }

        /// <summary>
        /// Serial number
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Status info
        /// </summary>
        [DataMember]
        public int? StatusInfo { get; set; }

        /// <summary>
        /// System name
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }

        /// <summary>
        /// Number of emergency plans that refer to this processor. It is a plain int, so it is
        /// always present in the serialized data and reads zero when unset, while most of the
        /// optional hardware fields above are nullable. A consumer cannot tell "no plans" from "not
        /// counted" by this value alone.
        /// </summary>
        [DataMember]
        public int EmergencyPlanCount { get; set; }
    }
}
