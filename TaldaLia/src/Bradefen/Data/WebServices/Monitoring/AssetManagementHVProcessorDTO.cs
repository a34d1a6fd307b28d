/*
 * Holds the processor settings of one HV virtual system setting for data contract serialization.
 * The parent reaches them through its AssetManagementHVProcessorDtos list, next to the memory
 * entries of the same parent.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHVProcessorDTO : BaseDTO
    {
        /// <summary>
        /// Non-nullable int named after the parent setting, so it defaults to 0 when unset.
        /// </summary>
        [DataMember]
        public int HVVirtualSystemSettingsI3D { get; set; }

        [DataMember]
        public string ElementName { get; set; }

        [DataMember]
        public int? Limit { get; set; }

        [DataMember]
        public int? LimitCPUID { get; set; }

        [DataMember]
        public int? LimitProcessorFeatures { get; set; }

        [DataMember]
        public int? VirtualQuantity { get; set; }

        [DataMember]
        public int? Reservation { get; set; }

        [DataMember]
        public int? Weight { get; set; }
    }
}
