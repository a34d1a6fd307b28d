/*
 * Two-value contract extension choice; NoExtension is zero and the default.
 */
namespace Bradefen.Interfaces.Sales.CustomerAssets.Contracts.Settings
{
    public enum ContractExtensionKind
    {
        NoExtension,
        AutomaticExtension
    }
}
