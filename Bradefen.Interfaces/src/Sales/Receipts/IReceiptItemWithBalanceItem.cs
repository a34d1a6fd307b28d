/*
 * Contract-linked receipt item that also carries a string balance ID.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithBalanceItem : IReceiptItemWithContract
    {
        string BalanceID { get; set; }
    }
}
