using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

/// <summary>
/// One result of a scan report.
/// </summary>
[DataContract]
public class ReportResultItem
{
}
