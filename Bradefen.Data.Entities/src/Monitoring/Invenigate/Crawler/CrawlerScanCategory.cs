using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler;
/// <summary>
/// Categorys for ScanResult
/// </summary>
[Serializable]
public class CrawlerScanCategory : PersistedEntity
{
    /// <summary>
    /// CrawlerScanCategory I3D
    /// </summary>
    public virtual int I3D { get; set; }

    /// <summary>
    /// IndexNummer for sorting
    /// </summary>
    public virtual int IndexNumber { get; set; }

    /// <summary>
    /// Name of the Category
    /// </summary>
    public virtual string CategoryName { get; set; }

    /// <summary>
    /// Flag, if item is a new item
    /// </summary>
    public virtual bool IsNewItem { get; set; }

    /// <summary>
    /// Flag, if item is a changed item
    /// </summary>
    public virtual bool IsChangedItem { get; set; }

    /// <summary>
    /// Flag, if item is a deleted item
    /// </summary>
    public virtual bool IsDeletedItem { get; set; }

    /// <summary>
    /// Flag, if item was rescanned
    /// </summary>
    public virtual bool IsRescanned { get; set; }

    /// <summary>
    /// Last Scan
    /// </summary>
    public virtual DateTime LastScan { get; set; }

    /// <summary>
    /// ScanLocalMachine I3D
    /// </summary>
    public virtual CrawlerScanLocalMachine CrawlerScanLocalMachine { get; set; }

    /// <summary>
    /// Crawler Scan Category Mapping
    /// </summary>
    public virtual CrawlerScanCategoryMapping CrawlerScanCategoryMapping { get; set; }
}
