namespace Bitdefender.Net.Contracts.Models.Reports;

/// <summary>
/// Download links of a report.
/// </summary>
public class DownloadLinksResult
{
}
