using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler;
/// <summary>
/// Domains in ScanResult
/// </summary>
[Serializable]
public class CrawlerScanDomain : PersistedEntity
{
    /// <summary>
    /// CrawlerScanDomain I3D
    /// </summary>
    public virtual int I3D { get; set; }

    /// <summary>
    /// Name of the Domain
    /// </summary>
    public virtual string DomainName { get; set; }

    /// <summary>
    /// Crawler Scan I3D
    /// </summary>
    public virtual CrawlerScan CrawlerScan { get; set; }
}
