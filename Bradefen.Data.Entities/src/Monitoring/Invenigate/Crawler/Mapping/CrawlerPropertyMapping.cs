/*
 * Serialisable group of crawler properties for one category, with the origin key, last scan time
 * and flags for new, changed, deleted or rescanned.
 */
using System;
using System.Xml.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler.Mapping
{
    [Serializable]
    [XmlInclude(typeof(CrawlerProperty))]
    public class CrawlerPropertyMapping
    {
        public virtual int CategoryIndex { get; set; }
        public virtual string CategoryName { get; set; }
        public virtual int OrignI3D { get; set; }
        public virtual bool IsNewItem { get; set; }
        public virtual bool IsChangedItem { get; set; }
        public virtual bool IsDeletedItem { get; set; }
        public virtual bool IsRescanned { get; set; }
        public virtual DateTime LastScan { get; set; }
        public virtual CrawlerProperty[] CrawlerProperties { get; set; }
    }
}
