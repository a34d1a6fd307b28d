using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray
{
    /// <summary>
    /// DTO for information PhysicalMemoryLocationDTO.
    /// </summary>
    [DataContract]
    public class AssetManagementPhysicalMemoryLocationDTO
    {
        /// <summary>
        /// Memory Array Tag
        /// </summary>
        [DataMember]
        public string PhysicalMemoryArrayTag
        {
            // It is paired with PhysicalMemoryTag to place one memory module inside one array.
            get; set;
        }

        /// <summary>
        /// Memory Tag
        /// </summary>
        [DataMember]
        public string PhysicalMemoryTag
        {
            // Either tag can be null when the source reported none.
            get; set;
        }
    }
}
