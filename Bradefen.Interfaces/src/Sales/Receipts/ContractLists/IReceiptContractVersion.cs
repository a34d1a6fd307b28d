namespace Bradefen.Interfaces.Sales.Receipts.ContractLists
{
	/// <summary>
	/// Snapshot of a Contract receipt; OriginalI3D points to the live receipt.
	/// </summary>
	public interface IReceiptContractVersion : IReceiptContract, IReceiptVersion
	{
	}
}
