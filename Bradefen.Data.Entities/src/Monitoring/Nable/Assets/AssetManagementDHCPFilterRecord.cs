/*
 * Holds one DHCP filter record; ToString shows its pattern text, or null when the pattern is
 * unset.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDHCPFilterRecord : BaseEntity
{
    public virtual int? ServerConfigurationI3D { get; set; }

    public string FilterRecordComment { get; set; }

    /// <summary>
    /// Typed as string, not bool, so any wildcard test compares text.
    /// </summary>
    public string FilterRecordIsWildcard { get; set; }

    public string FilterRecordPattern { get; set; }

    public override string ToString()
    {
        return FilterRecordPattern;
    }
}
