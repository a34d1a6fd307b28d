/*
 * Holds one port of an HV virtual switch for data contract serialization. It sits between the
 * switch and the port detail rows in the nested tree.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHVSwitchPortDTO : BaseDTO
    {
        [DataMember]
        public int HVVirtualSwitchI3D { get; set; }

        [DataMember]
        public int? PortType { get; set; }

        /// <summary>
        /// Null until assigned, so readers must check it before iterating.
        /// </summary>
        [DataMember]
        public IList<AssetManagementHVPortDetailDTO> AssetManagementHVPortDetailDtos { get; set; }
    }
}
