/*
 * Virtual switch belonging to one system service setting, with names, description, status text and
 * nullable numeric health and default-enabled codes; ToString shows Name, not ElementName.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHVVirtualSwitch : BaseEntity
{
    public int HVSystemServiceSettingI3D { get; set; }

    public string ElementName { get; set; }

    public string Description { get; set; }

    public string Name { get; set; }

    public int? HealthState { get; set; }

    public int? EnabledDefault { get; set; }

    public string Status { get; set; }

    public override string ToString()
    {
        return Name;
    }
}
