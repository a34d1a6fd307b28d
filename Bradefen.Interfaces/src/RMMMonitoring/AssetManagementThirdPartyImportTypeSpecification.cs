/*
 * Which configuration a third-party asset import reads, numbered 0 to 3.
 */
namespace Bradefen.Interfaces.RMMMonitoring;

public enum AssetManagementThirdPartyImportTypeSpecification
{
    GfiAgentConfig = 0,
    Gfi247Config = 1,
    GfiDscConfig = 2,
    GfiStConfig = 3
}
