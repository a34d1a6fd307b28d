using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.Sales.Receipts;

/// <summary>
/// Entry in a user's list of recently opened receipts, keyed by number and kind together with the
/// user.
/// </summary>
public class RecentlyOpenReceipt : BaseEntity
{
    /// <summary>
    ///     ReceiptNumber of <see cref="ReceiptKind" />
    /// </summary>
    public int ReceiptNumber { get; set; }

    /// <summary>
    /// Type of receipt.
    /// </summary>
    public BradefenObjectKindNumeric ReceiptKind { get; set; }

    /// <summary>
    ///     <see cref="CustomerName" />
    /// </summary>
    public string CustomerName { get; set; }

    /// <summary>
    /// <see cref="AppUserBase "/> with who the receipt has been opened.
    /// </summary>
    public int AppUserI3D { get; set; }
}
