using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// DTO for simple CVEs on Software (for subentry)
/// </summary>
[DataContract]
public class AssetSoftwareCVEDTO : BaseDTO
{
    /// <summary>
    /// CVE-ID to identify cve
    /// </summary>
    [DataMember]
    public string CVEId { get; set; } = null!;
    /// <summary>
    /// Score of the cve regarding vulnerability values, e.g. access vector, confidentiality..
    /// </summary>
    [DataMember]
    public double BaseScore { get; set; }
    /// <summary>
    /// Score of the cve regarding exploit values, e.g. complexity to exploit
    /// </summary>
    [DataMember]
    public double ExploitabilityScore { get; set; }
    /// <summary>
    /// Score of the cve regarding impact values, e.g. confidentiality, integrity..
    /// </summary>
    [DataMember]
    public double ImpactScore { get; set; }
    /// <summary>
    /// time the cve was published
    /// </summary>
    [DataMember]
    public DateTime Published { get; set; }
}
