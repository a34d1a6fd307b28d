/*
 * Records a float version, a crawler time and a 64-bit record count.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler.Statistics
{
    public class CrawlerScanVersionStatistic : PersistedEntity
    {
        public virtual float Version { get; set; }
        public virtual DateTime CrawlerTime { get; set; }
        public virtual long RecordCount { get; set; }
    }
}
