using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// Properties required to update the process list
/// </summary>
[DataContract]
public class ProcessUpdateDTO
{
    /// <summary>
    /// List of new processes
    /// </summary>
    [DataMember]
    public List<AssetProcessDTO> NewProcesses { get; set; } = null!;
    /// <summary>
    /// List of updated processes
    /// </summary>
    [DataMember]
    public List<AssetProcessDTO> UpdatedProcesses { get; set; } = null!;
    /// <summary>
    /// List of removed processes
    /// </summary>
    [DataMember]
    public List<AssetProcessDTO> RemovedProcesses { get; set; } = null!;
}
