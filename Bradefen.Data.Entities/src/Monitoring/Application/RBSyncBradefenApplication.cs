/*
 * Sync record pairing an application name with a portal application key under a publisher record
 * key, stamped with its creation time.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Application
{
    public class RBSyncBradefenApplication : BaseEntity
    {
        public int RBSyncBradefenPublisherI3D { get; set; }
        public string BradefenApplicationName { get; set; }
        public int PortalApplicationI3D { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
