/*
 * Overview row for one drive of a customer, with its device class, short name and a nullable
 * decimal fill percentage.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementLogicalDrivesOverview : BaseEntity
{
    public int? CustomerI3D { get; set; }

    public string DeviceClass { get; set; }

    public string ShortName { get; set; }

    public string VolumeName { get; set; }

    public decimal? PercentageFull { get; set; }
}
