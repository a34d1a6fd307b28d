using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray
{
    /// <summary>
    /// Filter implementation for DTO type Asset
    /// </summary>
    [DataContract]
    public class AssetManagementMemoryArrayOverviewFilter
    {
        /// <summary>
        /// Id of the record in AssetManagement to filter
        /// </summary>
        [DataMember]
        public IList<int> I3Ds
        {
            // This may be null or empty. The three id lists are independent criteria.
            get; set;
        }

        /// <summary>
        /// Id of the record in AssetManagement to filter
        /// </summary>
        [DataMember]
        public IList<int> MotherboardI3Ds
        {
            // This restricts by the motherboard id from the overview DTO.
            get; set;
        }

        /// <summary>
        /// Id of the record in AssetManagement to filter
        /// </summary>
        [DataMember]
        public IList<int> DeviceI3Ds
        {
            // This may be null when not restricting by device.
            get; set;
        }
    }
}
