/*
 * Third-party asset import sources; only a single member, valued 0, exists.
 */
namespace Bradefen.Interfaces.RMMMonitoring;

public enum AssetManagementThirdPartyImportType
{
    Gfi = 0
}
