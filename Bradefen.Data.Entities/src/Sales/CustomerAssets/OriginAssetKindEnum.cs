namespace Bradefen.Data.Entities.Sales.CustomerAssets;

/// <summary>
/// Provides the origin asset kinds
/// </summary>
public enum OriginAssetKindEnum
{
    /// <summary>
    /// Origin document is an offer
    /// </summary>
    Offer = 3,

    /// <summary>
    /// Origin document is an order
    /// </summary>
    Order = 1,

    /// <summary>
    /// Origin document is a delivery
    /// </summary>
    DeliveryList = 2,

    /// <summary>
    /// Origin document is an invoice
    /// </summary>
    Invoice = 4,

    /// <summary>
    /// Origin document is a credit voucher
    /// </summary>
    CreditVoucher = 5,

    /// <summary>
    /// Origin document is a pickup list
    /// </summary>
    PickupList = 6,

    /// <summary>
    /// Origin document is a purchase order
    /// </summary>
    PurchaseOrder = 7,

    /// <summary>
    /// Origin document is a repair document
    /// </summary>
    Repair = 8,

    /// <summary>
    /// Contract
    /// </summary>
    Contract = 10,

    /// <summary>
    /// HelpDesk
    /// </summary>
    Helpdesk = 13,

    /// <summary>
    /// supplier offer
    /// </summary>
    SupplierOffer = 15,

    /// <summary>
    /// supplier invoice
    /// </summary>
    SupplierInvoice = 18
}
