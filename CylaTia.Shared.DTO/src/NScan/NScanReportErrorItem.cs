using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

/// <summary>
/// One error of a scan report.
/// </summary>
[DataContract]
public class NScanReportErrorItem
{
}
