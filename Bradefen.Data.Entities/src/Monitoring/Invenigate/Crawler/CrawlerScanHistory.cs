using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler;
/// <summary>
/// Its stores the History, Local Machine, CrawlerScan when the machine was connected
/// </summary>
[Serializable]
public class CrawlerScanHistory : PersistedEntity
{
    /// <summary>
    /// CrawlerScanHistory I3D
    /// </summary>
    public virtual int I3D { get; set; }

    /// <summary>
    /// Machine Name
    /// </summary>
    public virtual string LocalMachine { get; set; }

    /// <summary>
    /// Ping Date
    /// </summary>
    public virtual DateTime? PingDate { get; set; }

    /// <summary>
    /// Ping was success
    /// </summary>
    public virtual bool PingSuccess { get; set; }

    /// <summary>
    /// CrawlerScan I3D
    /// </summary>
    public virtual CrawlerScan CrawlerScan { get; set; }
}
