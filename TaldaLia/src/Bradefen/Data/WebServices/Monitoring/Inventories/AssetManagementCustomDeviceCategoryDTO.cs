/*
 * Custom device category with a name, an active flag and an image stored as a raw byte array.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Inventories
{
    using TaldaLia.Bradefen.WebServices.Entities;
    [DataContract]
    public partial class AssetManagementCustomDeviceCategoryDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public byte[] Image { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
