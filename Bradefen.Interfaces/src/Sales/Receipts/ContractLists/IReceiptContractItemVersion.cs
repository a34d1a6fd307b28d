namespace Bradefen.Interfaces.Sales.Receipts.ContractLists
{
	/// <summary>
	/// Snapshot of an item in a Contract receipt version; OriginalI3D points to the live item.
	/// </summary>
	public interface IReceiptContractItemVersion : IReceiptContractItem, IReceiptItemVersion
	{
	}
}
