using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// Cpe Configuration for CVE
/// </summary>
[DataContract]
public class ConfigurationDTO
{
    /// <summary>
    /// nodes for the configuration
    /// </summary>
    [DataMember]
    public List<NodeDTO> Nodes { get; set; } = new List<NodeDTO>();
}
