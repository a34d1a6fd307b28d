/*
 * Holds one DHCP option with its option ID text, values and name; ToString shows the option ID,
 * and both the subnet and server configuration values are nullable.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDHCPServerSubnetOption : BaseEntity
{
    public virtual int? ServerSubnetInfoI3D { get; set; }

    public virtual int? ServerConfigurationI3D { get; set; }

    /// <summary>
    /// Non-nullable, so it reads 0 when never set.
    /// </summary>
    public virtual int TypeID { get; set; }

    public string OptionID { get; set; }

    public string OptionValues { get; set; }

    public string Name { get; set; }

    public override string ToString()
    {
        return OptionID;
    }
}
