/*
 * Binary resource bytes with a Source value and a flag marking the primary resource.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler.Resources
{
    [Serializable]
    public class CrawlerScanResources : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual byte[] Resource { get; set; }
        public virtual Source Source { get; set; }
        public virtual bool IsPrimary { get; set; }
    }
}
