using CylaTia.Shared.DTO.Asset.Commit;

using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// DTO for AssetInformation containing the processes and connections
/// </summary>
[DataContract]
public class AssetInformationProcessesAndConnectionsDTO
{
    /// <summary>
    /// Device informatiomn
    /// </summary>
    [DataMember]
    public AssetDeviceDTO Device { get; set; } = null!;
    /// <summary>
    /// Id of a commit
    /// </summary>
    [DataMember]
    public string? CommitId { get; set; }
    /// <summary>
    /// Last time this information system was updated from the client
    /// </summary>
    [DataMember]
    public DateTime? LastUpdated { get; set; }
    /// <summary>
    /// Unique identifier of the system
    /// </summary>
    [DataMember]
    public Guid UniqueIdentifier { get; set; }
    /// <summary>
    /// Connection on the client
    /// </summary>
    [DataMember]
    public List<AssetConnectionDTO>? Connections { get; set; }

    /// <summary>
    /// Processes on the client
    /// </summary>
    [DataMember]
    public List<AssetProcessDTO>? Processes { get; set; }
}
