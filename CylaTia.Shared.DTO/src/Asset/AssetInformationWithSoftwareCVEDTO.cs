using CylaTia.Shared.DTO.Asset.Commit;

using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// Dto to deliver device with CVE information combined as a list
/// </summary>
[DataContract]
public class AssetInformationWithSoftwareCVEDTO : BaseDTO
{
    /// <summary>
    /// Id of a commit
    /// </summary>
    [DataMember]
    public string? CommitId { get; set; }
    /// <summary>
    /// Last commit time
    /// </summary>
    [DataMember]
    public DateTime? LastUpdated { get; set; }
    /// <summary>
    /// Unique Identifier of device
    /// </summary>
    [DataMember]
    public Guid UniqueIdentifier { get; set; }
    /// <summary>
    /// Device information for commit
    /// </summary>
    [DataMember]
    public AssetDeviceDTO Device { get; set; } = null!;
    /// <summary>
    /// List of software entities with cves
    /// </summary>
    [DataMember]
    public List<AssetSoftwareWithCVEDTO> Software { get; set; } = null!;
}
