/*
 * Holds one HV virtual switch for data contract serialization.
 * AssetManagementHVSystemServiceSettingDTO lists these switches, and each switch carries its own
 * list of switch ports.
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
    public class AssetManagementHVVirtualSwitchDTO : BaseDTO
    {
        [DataMember]
        public int HVSystemServiceSettingI3D { get; set; }

        [DataMember]
        public string ElementName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? HealthState { get; set; }

        [DataMember]
        public int? EnabledDefault { get; set; }

        /// <summary>
        /// Status is a free string, while HealthState and EnabledDefault are nullable ints that
        /// serialize as nil when unset.
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Null until assigned, so code that iterates the ports must check it first.
        /// </summary>
        [DataMember]
        public IList<AssetManagementHVSwitchPortDTO> AssetManagementHVSwitchPortDtos { get; set; }
    }
}
