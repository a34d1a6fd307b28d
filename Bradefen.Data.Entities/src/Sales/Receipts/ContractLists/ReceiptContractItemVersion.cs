/*
 * Adds two non-nullable ints, OriginalI3D and ReceiptVersionI3D, to ReceiptContractItem; both read
 * 0 until set.
 */
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.ContractLists;

namespace Bradefen.Data.Entities.Sales.Receipts.ContractLists
{
    public class ReceiptContractItemVersion : ReceiptContractItem, IReceiptContractItemVersion
    {
        public virtual int OriginalI3D { get; set; }
        public virtual int ReceiptVersionI3D { get; set; }
    }
}
