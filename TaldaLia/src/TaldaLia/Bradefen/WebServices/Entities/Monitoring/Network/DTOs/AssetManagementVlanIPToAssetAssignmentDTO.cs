/*
 * Data contract linking a VLan IP entry to an asset by I3D and asset kind.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementVlanIPToAssetAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int VlanIPI3D { get; set; } = 0;

        [DataMember]
        public int AssetI3D { get; set; } = 0;

        /// <summary>
        /// Without an initializer, this holds the enum's zero value until it is assigned.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric AssetType { get; set; }
    }
}
