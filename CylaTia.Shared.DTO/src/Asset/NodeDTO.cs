using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// Cpe Configuration for CVE
/// </summary>
[DataContract]
public class NodeDTO
{
    /// <summary>
    /// cpe operator for matches (or, and)
    /// </summary>
    [DataMember]
    public string Operator { get; set; } = null!;
    /// <summary>
    /// operator should be inverted
    /// </summary>
    [DataMember]
    public bool Negate { get; set; }
    /// <summary>
    /// list of cpe matches for the nodes
    /// </summary>
    [DataMember]
    public List<CpeMatchDTO> CpeMatches { get; set; } = new List<CpeMatchDTO>();
}
