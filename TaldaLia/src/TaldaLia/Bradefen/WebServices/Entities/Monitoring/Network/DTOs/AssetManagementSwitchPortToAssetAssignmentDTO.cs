/*
 * Data contract linking a switch port to an asset by I3D and asset kind.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementSwitchPortToAssetAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int PortI3D { get; set; } = 0;

        [DataMember]
        public int AssetI3D { get; set; } = 0;

        /// <summary>
        /// It has no initializer, so it holds the enum's zero value until it is set.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric AssetType { get; set; }
    }
}
