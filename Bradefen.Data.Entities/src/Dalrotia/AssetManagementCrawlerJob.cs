/*
 * Records one asset-management crawl job for a device and customer, with a raw byte[] Parameter, a
 * job type, an object kind and Created/Changed id, date and version fields alongside its
 * IChangeTrackingProperties declaration.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Monitoring.Job;
using System;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementCrawlerJob : BaseEntity, IChangeTrackingProperties
    {
        public virtual int DeviceI3D { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual byte[] Parameter { get; set; }
        /// <summary>
        /// Nullable, so null, true and false are three distinct states; nothing here sets it
        /// together with JobFinishedTimeStamp.
        /// </summary>
        public virtual bool? JobSucceeded { get; set; }
        public virtual DateTime? JobFinishedTimeStamp { get; set; }

        public virtual AssetManagementCrawlerJobType JobType { get; set; }
        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

        public virtual int CreatedByI3D { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual string CreatedVersion { get; set; }
        public virtual int ChangedByI3D { get; set; }
        public virtual DateTime ChangedDate { get; set; }
        public virtual string ChangedVersion { get; set; }
    }
}
