/*
 * Sync record pairing a version string with a portal version key under an application record key,
 * stamped with its creation time.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Application
{
    public class RBSyncBradefenApplicationVersion: BaseEntity
    {
        public string BradefenApplicationVersion { get; set; }
        public int PortalApplicationVersionI3D { get; set; }
        public int RBSyncBradefenApplicationI3D { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
