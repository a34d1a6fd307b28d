namespace Bradefen.Interfaces.Sales.Receipts.CreditVouchers
{
	/// <summary>
	/// Snapshot of a CreditVoucher receipt; OriginalI3D points to the live receipt.
	/// </summary>
	public interface IReceiptCreditVoucherVersion : IReceiptCreditVoucher, IReceiptVersion
	{
	}
}
