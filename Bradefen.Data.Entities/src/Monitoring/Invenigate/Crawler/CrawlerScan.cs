using Bradefen.Data.Entities.CustomerArea;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler;

/// <summary>
/// Crawler Scan
/// </summary>
[Serializable]
[DataContract]
public class CrawlerScan : PersistedEntity
{
    /// <summary>
    /// Crawler Scan I3D
    /// </summary>
    [DataMember(IsRequired = true)]
    public virtual int I3D { get; set; }

    /// <summary>
    /// Version of the Software
    /// </summary>
    [DataMember(IsRequired = true)]
    public virtual decimal Version { get; set; }

    /// <summary>
    /// Scan Time
    /// </summary>
    [DataMember(IsRequired = true)]
    public virtual DateTime CrawlerTime { get; set; }

    /// <summary>
    /// Transfer Time
    /// </summary>
    [DataMember(IsRequired = true)]
    public virtual DateTime TransferTime { get; set; }

    /// <summary>
    /// Flag, if the scanning is starts
    /// </summary>
    [DataMember(IsRequired = true)]
    public virtual bool Started { get; set; }

    /// <summary>
    /// Flag, if the scanning is aborted
    /// </summary>
    [DataMember(IsRequired = true)]
    public virtual bool Aborted { get; set; }

    /// <summary>
    /// Flag, if the information is transfered
    /// </summary>
    [DataMember(IsRequired = true)]
    public virtual bool Transferred { get; set; }

    /// <summary>
    /// Flag, if a scan problem is occoured
    /// </summary>
    [DataMember(IsRequired = true)]
    public virtual bool Problem { get; set; }

    /// <summary>
    /// Customer
    /// </summary>
    [DataMember(IsRequired = true)]
    public virtual CustomerOptimized Customer { get; set; }
}
