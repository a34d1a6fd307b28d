/*
 * Logical drive overview extended with a list of history entries for that drive, which starts out
 * null.
 */
using System.Collections.Generic;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper;

public class PartitionLevel2Item : AssetManagementLogicalDrivesOverview
{
    public IList<AssetManagementLogicalDeviceHistory> DriveHistory { get; set; }
}
