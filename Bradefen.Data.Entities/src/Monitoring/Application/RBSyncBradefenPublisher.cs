/*
 * Sync record pairing a publisher name with a portal publisher key, stamped with its creation
 * time.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Application
{
    public class RBSyncBradefenPublisher : BaseEntity
    {
        public string BradefenApplicationPublisher { get; set; }
        public int PortalPublisherI3D { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
