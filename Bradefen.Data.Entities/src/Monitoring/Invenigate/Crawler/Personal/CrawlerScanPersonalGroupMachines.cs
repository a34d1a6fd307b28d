/*
 * One local machine name assigned to a personal group through a direct CrawlerScanPersonalGroup
 * reference.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler.Personal
{
    [Serializable]
    public class CrawlerScanPersonalGroupMachines : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual string LocalMachineName { get; set; }
        public virtual CrawlerScanPersonalGroup CrawlerScanPersonalGroup { get; set; }
    }
}
