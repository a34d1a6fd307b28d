using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// Properties required to update the connection list
/// </summary>
[DataContract]
public class ConnectionUpdateDTO
{
    /// <summary>
    /// List of new connections
    /// </summary>
    [DataMember]
    public List<AssetConnectionDTO> NewConnections { get; set; } = null!;
    /// <summary>
    /// List of updated connections
    /// </summary>
    [DataMember]
    public List<AssetConnectionDTO> UpdatedConnections { get; set; } = null!;
    /// <summary>
    /// List of removed connections
    /// </summary>
    [DataMember]
    public List<AssetConnectionDTO> RemovedConnection { get; set; } = null!;
}
