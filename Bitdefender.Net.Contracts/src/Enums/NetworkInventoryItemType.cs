namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// Discriminator of a network inventory item; Company items carry company details, all others
/// endpoint details.
/// </summary>
public enum NetworkInventoryItemType
{
    Undefined,
    Company
}
