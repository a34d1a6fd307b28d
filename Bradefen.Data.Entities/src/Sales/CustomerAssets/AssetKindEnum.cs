namespace Bradefen.Data.Entities.Sales.CustomerAssets;

/// <summary>
/// Provides the asset kinds
/// </summary>
public enum AssetKindEnum
{
    /// <summary>
    /// no document specified
    /// </summary>
    None = 0,

    /// <summary>
    /// offer document
    /// </summary>
    Offer = 1,

    /// <summary>
    /// order document
    /// </summary>
    Order = 2,

    /// <summary>
    /// delivery document
    /// </summary>
    DeliveryList = 3,

    /// <summary>
    /// invoice document
    /// </summary>
    Invoice = 4,

    /// <summary>
    /// pickup document
    /// </summary>
    PickupList = 5,

    /// <summary>
    /// Credit document
    /// </summary>
    CreditVoucher = 6,

    /// <summary>
    /// contract
    /// </summary>
    Contract = 22,

    /// <summary>
    /// HelpDesk
    /// </summary>
    Helpdesk = 23
}
