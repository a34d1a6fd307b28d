/*
 * Classifies a property by namespace and name into a category. IsImportant is nullable, so it can
 * be left unset.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler
{
    [Serializable]
    public class CrawlerScanPropertiesClassification : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual string Namespace { get; set; }
        public virtual string PropertyName { get; set; }
        public virtual bool? IsImportant { get; set; }
        public virtual CrawlerScanPropertiesCategory CrawlerScanPropertiesCategory { get; set; }
    }
}
