using CylaTia.Shared.Enums.CVE;

using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// Dto for device with CVE information containing additionally filtered software
/// </summary>
[DataContract]
public class AssetInformationWithFilteredCVEsDTO : BaseDTO
{
    /// <summary>
    /// Unique Identifier of device
    /// </summary>
    [DataMember]
    public Guid UniqueIdentifier { get; set; }
    /// <summary>
    /// device name of the device
    /// </summary>
    [DataMember]
    public string DeviceName { get; set; } = null!;
    /// <summary>
    /// customer name of customer
    /// </summary>
    [DataMember]
    public string CustomerName { get; set; } = null!;
    /// <summary>
    /// customer id of customer
    /// </summary>
    [DataMember]
    public long CustomerId { get; set; }
    /// <summary>
    /// Software filtered by cvss score
    /// </summary>
    [DataMember]
    public List<AssetSoftwareFilteredDTO> Software { get; set; } = new List<AssetSoftwareFilteredDTO>();
    /// <summary>
    /// Severity used for filtering
    /// </summary>
    [DataMember]
    public CVESeverity FilteredSeverity { get; set; }
}
