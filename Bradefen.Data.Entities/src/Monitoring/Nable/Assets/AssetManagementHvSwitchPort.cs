/*
 * Switch port row tied to a virtual switch, with an optional port type.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHVSwitchPort : BaseEntity
{
    public int HVVirtualSwitchI3D { get; set; }

    public int? PortType { get; set; }
}
