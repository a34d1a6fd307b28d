/*
 * Carries one non-nullable last-update time, whereas AssetManagementDevice declares LastUpdate as
 * nullable.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceLastUpdateEntity : Bradefen.Data.Entities.BaseEntity
    {
        public DateTime LastUpdate { get; set; }
    }
}
