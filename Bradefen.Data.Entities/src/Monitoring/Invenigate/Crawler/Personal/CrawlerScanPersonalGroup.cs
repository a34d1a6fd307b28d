/*
 * Named personal group tied to one CrawlerScanResources record; machine rows point back to it.
 */
using Bradefen.Data.Entities.Monitoring.Invenigate.Crawler.Resources;
using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler.Personal
{
    [Serializable]
    public class CrawlerScanPersonalGroup : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual string GroupName { get; set; }
        public virtual CrawlerScanResources Resource { get; set; }
    }
}
