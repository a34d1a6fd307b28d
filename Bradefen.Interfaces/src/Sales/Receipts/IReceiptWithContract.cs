/*
 * Receipt optionally linked to a contract by nullable key.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithContract : IReceiptBase
    {
        int? ContractI3D { get; set; }
    }
}
