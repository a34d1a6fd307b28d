/*
 * Data contracts for a customer-owned scan report. NScanReportDTO gathers a run summary plus lists
 * per host, port, application, OS, CVE, closed CVE, TLS certificate and error. Every list is
 * nullable, so a missing section is null rather than empty and must be checked before use. The
 * item classes below are plain containers for names, counts, times and severity scores.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

[DataContract]
public class NScanReportDTO : NScanEntityOwnedDTO
{
    [DataMember]
    public ReportInformation? Information { get; set; }
    
    [DataMember]
    public List<ReportResultItem>? Results { get; set; }
    
    [DataMember]
    public List<HostInformationItem>? Hosts { get; set; }
    
    [DataMember]
    public List<NScanReportPortInfo>? Ports { get; set; }
    
    [DataMember]
    public List<NScanReportAppInfo>? Applications { get; set; }
    
    [DataMember]
    public List<NScanReportOSInfo>? OS { get; set; }
    
    [DataMember]
    public List<NScanReportCVEItem>? CVEs { get; set; }
    
    /// <summary>
    /// Uses the same item type as CVEs, but is kept as a separate list for closed entries.
    /// </summary>
    [DataMember]
    public List<NScanReportCVEItem>? ClosedCVEs { get; set; }
    
    [DataMember]
    public List<NScanReportTLSCertificate>? TLSCertificates { get; set; }
    
    [DataMember]
    public List<NScanReportErrorItem>? Errors { get; set; }
}

/// <summary>
/// Run-level summary: task name, scan time, duration, status as text, and the number of hosts
/// scanned.
/// </summary>
[DataContract]
public class ReportInformation
{
    [DataMember]
    public string? TaskName { get; set; }
    
    [DataMember]
    public DateTime ScanTime { get; set; }
    
    [DataMember]
    public TimeSpan ScanDuration { get; set; }
    
    [DataMember]
    public string? ScanStatus { get; set; }
    
    [DataMember]
    public int HostsScanned { get; set; }
}

/// <summary>
/// One row per host, combining identity, port and application counts, scan start and end, and
/// result counts per severity level plus false positives.
/// </summary>
[DataContract]
public class HostInformationItem
{
    [DataMember]
    public string? HostIP { get; set; }
    
    [DataMember]
    public string? HostName { get; set; }
    
    [DataMember]
    public string? OS { get; set; }
    
    [DataMember]
    public int PortCount { get; set; }

    [DataMember]
    public int ApplicationCount { get; set; }

    [DataMember]
    public DateTime Start { get; set; }

    [DataMember]
    public DateTime End { get; set; }

    [DataMember]
    public int High { get; set; }

    [DataMember]
    public int Medium { get; set; }

    [DataMember]
    public int Low { get; set; }
    
    [DataMember]
    public int Log { get; set; }

    [DataMember]
    public int FalsePositives { get; set; }
    
    /// <summary>
    /// A double, unlike the integer per-level counts above.
    /// </summary>
    [DataMember]
    public double Severity { get; set; }
}

/// <summary>
/// Per-port row: the port as text, its host count and a severity score.
/// </summary>
[DataContract]
public class NScanReportPortInfo
{
    [DataMember]
    public string? Port { get; set; }

    [DataMember]
    public int HostCount { get; set; }

    [DataMember]
    public double Severity { get; set; }
}

/// <summary>
/// Per-application row keyed by a CPE string, with host and occurrence counts and a severity score.
/// </summary>
[DataContract]
public class NScanReportAppInfo
{
    [DataMember]
    public string? ApplicationCPE { get; set; }

    [DataMember]
    public int Hosts { get; set; }

    [DataMember]
    public int Occurrences { get; set; }

    [DataMember]
    public double Severity { get; set; }
}

/// <summary>
/// Per-OS row with the OS name, its CPE string, a host count and a severity score.
/// </summary>
[DataContract]
public class NScanReportOSInfo
{
    [DataMember]
    public string? OS { get; set; }

    [DataMember]
    public string? CPE { get; set; }

    [DataMember]
    public int Hosts { get; set; }

    [DataMember]
    public double Severity { get; set; }
}
    
/// <summary>
/// Pairs one NVT string with a list of CVE ID strings, plus host and occurrence counts and a
/// severity score.
/// </summary>
[DataContract]
public class NScanReportCVEItem
{
    [DataMember]
    public List<string>? CVEs { get; set; }

    [DataMember]
    public string? NVT { get; set; }

    [DataMember]
    public int Hosts { get; set; }

    [DataMember]
    public int Occurrences { get; set; }

    [DataMember]
    public double Severity { get; set; }
}

/// <summary>
/// TLS certificate found on a host and port, with its validity window running from Activates to
/// Expires.
/// </summary>
[DataContract]
public class NScanReportTLSCertificate
{
    [DataMember]
    public string? SubjectDN { get; set; }

    [DataMember]
    public string? Serial { get; set; }

    [DataMember]
    public string? HostName { get; set; }

    [DataMember]
    public string? IP { get; set; }

    [DataMember]
    public string? Port { get; set; }

    [DataMember]
    public DateTime Activates { get; set; }

    [DataMember]
    public DateTime Expires { get; set; }
}
