/*
 * Describes one HV system service for a customer: CustomerI3D is required, while the site,
 * operational status and last update are nullable, and ToString shows DeviceName.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHVSystemService : BaseEntity
{
    public int CustomerI3D { get; set; }

    public int? CustomerSiteI3D { get; set; }

    public string DeviceName { get; set; }

    public int? OperationalStatus { get; set; }

    public DateTime? LastUpdate { get; set; }

    public override string ToString()
    {
        return DeviceName;
    }
}
