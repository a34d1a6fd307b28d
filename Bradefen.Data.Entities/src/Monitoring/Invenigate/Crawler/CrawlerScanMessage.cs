using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler;

/// <summary>
/// CrawlerScanMessage
/// </summary>
[Serializable]
public class CrawlerScanMessage : PersistedEntity
{
    /// <summary>
    /// MessageTypes
    /// </summary>
    public enum MessageTypes
    {
        /// <summary>
        /// Error
        /// </summary>
        Error = 0,

        /// <summary>
        /// Warning
        /// </summary>
        Warning = 1,

        /// <summary>
        /// Information
        /// </summary>
        Information = 2,
    }

    /// <summary>
    /// CrawlerScanMessage I3D
    /// </summary>
    public virtual int I3D { get; set; }

    /// <summary>
    /// Message Type
    /// </summary>
    public virtual string MessageType { get; set; }

    /// <summary>
    /// Message
    /// </summary>
    public virtual string Message { get; set; }

    /// <summary>
    /// Description
    /// </summary>
    public virtual string Description { get; set; }

    /// <summary>
    /// MessageTime
    /// </summary>
    public virtual DateTime MessageTime { get; set; }

    /// <summary>
    /// CrawlerScan I3D
    /// </summary>
    public virtual CrawlerScan CrawlerScan { get; set; }
}
