/*
 * Details of one HV switch port, tied to it by the non-nullable HVSwitchPortI3D; the VLAN and
 * adapter values are nullable and ToString returns Name.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHVPortDetail : BaseEntity
{
    public int HVSwitchPortI3D { get; set; }

    public string Name { get; set; }

    public bool? SharedNetworkAdapter { get; set; }

    public int? VLANID { get; set; }

    public bool? IdentifyVLAN { get; set; }

    public override string ToString()
    {
        return Name;
    }
}
