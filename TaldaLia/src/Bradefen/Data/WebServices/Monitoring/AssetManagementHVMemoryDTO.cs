/*
 * Holds the memory settings of one HV virtual system setting for data contract serialization.
 * AssetManagementHVVirtualSystemSettingDTO reaches these records through its
 * AssetManagementHVMemoryDtos list.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHVMemoryDTO : BaseDTO
    {
        [DataMember]
        public int HVVirtualSystemSettingsI3D { get; set; }

        /// <summary>
        /// Nullable, so null means no value was supplied, which is kept apart from false.
        /// </summary>
        [DataMember]
        public bool? DynamicMemoryEnabled { get; set; }

        [DataMember]
        public int? Limit { get; set; }

        [DataMember]
        public int? VirtualQuantity { get; set; }

        [DataMember]
        public int? Weight { get; set; }

        [DataMember]
        public int? TargetMemoryBuffer { get; set; }

        [DataMember]
        public string ElementName { get; set; }
    }
}
