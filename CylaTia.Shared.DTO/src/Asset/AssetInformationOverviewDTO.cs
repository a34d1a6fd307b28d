using CylaTia.Shared.Enums.Authentication;

using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// DTO for asset overview page
/// </summary>
[DataContract]
public class AssetInformationOverviewDTO : BaseDTO
{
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
    /// Operating System details for device
    /// </summary>
    [DataMember]
    public string OperatingSystem { get; set; } = null!;
    /// <summary>
    /// Amount of unique software entities which have CVEs
    /// </summary>
    [DataMember]
    public int SoftwareWithCVEs { get; set; }
    /// <summary>
    /// Amount of software entities
    /// </summary>
    [DataMember]
    public int TotalSoftware { get; set; }
    /// <summary>
    /// Amount of CVEs with severity low
    /// </summary>
    [DataMember]
    public int LowScoreCVEs { get; set; }
    /// <summary>
    /// Amount of CVEs with severity medium
    /// </summary>
    [DataMember]
    public int MediumScoreCVEs { get; set; }
    /// <summary>
    /// Amount of CVEs with severity high
    /// </summary>
    [DataMember]
    public int HighScoreCVEs { get; set; }
    /// <summary>
    /// Amount of CVEs with severity critical
    /// </summary>
    [DataMember]
    public int CriticalScoreCVEs { get; set; }
    /// <summary>
    /// Highest score of all CVEs on device
    /// </summary>
    [DataMember]
    public double MaxCVEScore { get; set; }
    /// <summary>
    /// Last commit time
    /// </summary>
    [DataMember]
    public DateTime? LastUpdated { get; set; }
    /// <summary>
    /// customerId
    /// </summary>
    [DataMember]
    public long CustomerId { get; set; }

    /// <summary>
    /// customerNumber
    /// </summary>
    [DataMember]
    public string CustomerNumber { get; set; } = null!;
    /// <summary>
    /// Unique Identifier of device
    /// </summary>
    [DataMember]
    public Guid UniqueIdentifier { get; set; }
    /// <summary>
    /// Current ConnectionState, does not need to truly reflect the clients connection status(for mfa and sessions)
    /// </summary>
    [DataMember]
    public ClientTokenConnectionState ConnectionState { get; set; }
}
