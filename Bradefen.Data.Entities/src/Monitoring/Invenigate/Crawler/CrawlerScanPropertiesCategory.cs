/*
 * Category for scanned properties, with name, description and a Standard flag, keyed by its own
 * I3D.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler
{
    [Serializable]
    public class CrawlerScanPropertiesCategory : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual string CategoryName { get; set; }
        public virtual string Description { get; set; }
        public virtual bool Standard { get; set; }
    }
}
