/*
 * A reduced asset view that holds the commit id, the last update time, the device Guid and the
 * AssetDeviceDTO. It omits the software, update, connection, process and incident lists that
 * AssetInformationDTO carries.
 */
using System.Runtime.Serialization;
using CylaTia.Shared.DTO.Asset.Commit;

namespace CylaTia.Shared.DTO.Asset
{
    [DataContract]
    public class BasicAssetInformation : BaseDTO
    {
        [DataMember]
        public string? CommitId { get; set; }

        [DataMember]
        public DateTime? LastUpdated { get; set; }

        [DataMember]
        public Guid UniqueIdentifier { get; set; }

        [DataMember]
        public AssetDeviceDTO Device { get; set; }
    }
}
