/*
 * Holds one detail row of an HV switch port for data contract serialization.
 * AssetManagementHVSwitchPortDTO lists these rows as the deepest level of the virtual switch
 * branch.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHVPortDetailDTO : BaseDTO
    {
        [DataMember]
        public int HVSwitchPortI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? SharedNetworkAdapter { get; set; }

        [DataMember]
        public int? VLANID { get; set; }

        [DataMember]
        public bool? IdentifyVLAN { get; set; }
    }
}
