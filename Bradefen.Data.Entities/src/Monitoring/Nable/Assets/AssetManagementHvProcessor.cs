/*
 * Processor settings for one HV virtual system setting: limits, quantity, reservation and weight
 * are nullable integers, and the row displays itself through ElementName.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHVProcessor : BaseEntity
{
    public int HVVirtualSystemSettingsI3D { get; set; }

    public string ElementName { get; set; }

    public int? Limit { get; set; }

    public int? LimitCPUID { get; set; }

    public int? LimitProcessorFeatures { get; set; }

    public int? VirtualQuantity { get; set; }

    public int? Reservation { get; set; }

    public int? Weight { get; set; }

    public override string ToString()
    {
        return ElementName;
    }
}
