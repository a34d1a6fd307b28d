using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler;
/// <summary>
/// Category Mapping
/// </summary>
[Serializable]
public class CrawlerScanCategoryMapping : PersistedEntity
{
    /// <summary>
    /// CrawlerScanCategoryMapping I3D
    /// </summary>
    public virtual int I3D { get; set; }

    /// <summary>
    /// CategoryName
    /// </summary>
    public virtual string CategoryName { get; set; }

    /// <summary>
    /// New Category name
    /// </summary>
    public virtual string CategoryNewName { get; set; }

    /// <summary>
    /// Order in UI
    /// </summary>
    public virtual int OrderNo { get; set; }

    /// <summary>
    /// Only for Master Installation
    /// </summary>
    public virtual bool IsMaster { get; set; }

    /// <summary>
    /// Flag, if the category is a root element
    /// </summary>
    public virtual bool IsRootElement { get; set; }

    /// <summary>
    /// ImageIndex
    /// </summary>
    public virtual int ImageIndex { get; set; }

    /// <summary>
    /// The Parent Category
    /// </summary>
    public virtual CrawlerScanCategoryMapping ParentCategory { get; set; }
}
