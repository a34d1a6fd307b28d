using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray
{
    /// <summary>
    /// Represents an AssetManagement PhysicalMemoryArray entity
    /// </summary>
    [DataContract]
    public class AssetManagementMemoryArrayOverviewDTO : BaseDTO
    {
        /// <summary>
        /// MotherboardI3D
        /// </summary>
        [DataMember]
        public int MotherboardI3D
        {
            // This is non-nullable, so an omitted motherboard link arrives as 0.
            get; set;
        }

        /// <summary>
        /// MemoryDevices
        /// </summary>
        [DataMember]
        public Nullable<int> MemoryDevices
        {
            // Null means the device count was not reported. It does not mean zero devices.
            get; set;
        }


        /// <summary>
        /// Tag
        /// </summary>
        [DataMember]
        public string Tag
        {
            // PhysicalMemoryLocationDTO refers to an array by this tag.
            get; set;
        }

    }
}
