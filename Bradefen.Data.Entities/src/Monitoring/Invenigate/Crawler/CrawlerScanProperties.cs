/*
 * Scanned property row holding number, name, value and type text under a CrawlerScanCategory, with
 * its own I3D on a PersistedEntity base.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler
{
    [Serializable]
    public class CrawlerScanProperties : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual int Number { get; set; }
        public virtual string PropertyName { get; set; }
        public virtual string PropertyValue { get; set; }
        public virtual string Type { get; set; }
        public virtual CrawlerScanCategory CrawlerScanCategory { get; set; }
    }
}
