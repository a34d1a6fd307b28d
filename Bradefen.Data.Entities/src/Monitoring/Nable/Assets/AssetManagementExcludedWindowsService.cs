/*
 * Holds one Windows service name listed as excluded.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementExcludedWindowsService : BaseEntity
{
    public virtual string ServiceName { get; set; }
}
