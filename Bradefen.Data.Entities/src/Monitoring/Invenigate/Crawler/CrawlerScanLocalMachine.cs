using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler;
/// <summary>
/// Its stores the LocalMachine Information for a ScanResult
/// </summary>
[Serializable]
public class CrawlerScanLocalMachine : PersistedEntity
{
    /// <summary>
    /// CrawlerScanLocalMachine I3D
    /// </summary>
    public virtual int I3D { get; set; }

    /// <summary>
    /// The Machine Name
    /// </summary>
    public virtual string LocalMachine { get; set; }

    /// <summary>
    /// Description of the machine
    /// </summary>
    public virtual string Description { get; set; }

    /// <summary>
    /// Display name of the machine
    /// </summary>
    public virtual string DisplayName { get; set; }

    /// <summary>
    /// the Operating System
    /// </summary>
    public virtual string OperatingSystem { get; set; }

    /// <summary>
    /// its the ServicePack from OS
    /// </summary>
    public virtual string ServicePack { get; set; }

    /// <summary>
    /// Service principal name of the machine
    /// </summary>
    public virtual string ServicePrincipalName { get; set; }

    /// <summary>
    /// The Date of the last Password Set, for workgroups not important
    /// </summary>
    public virtual DateTime? PwdLastSet { get; set; }

    /// <summary>
    /// Linkt to the ScanDomain to which the LocalMachine belongs
    /// </summary>
    public virtual CrawlerScanDomain CrawlerScanDomain { get; set; }
}
