/*
 * Receipt item optionally linked to a contract by nullable key.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithContract : IReceiptItemBase
    {
        int? ContractI3D { get; set; }
    }
}
