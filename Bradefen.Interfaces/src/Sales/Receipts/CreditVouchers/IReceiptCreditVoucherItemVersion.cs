namespace Bradefen.Interfaces.Sales.Receipts.CreditVouchers
{
	/// <summary>
	/// Snapshot of an item in a CreditVoucher receipt version; OriginalI3D points to the live item.
	/// </summary>
	public interface IReceiptCreditVoucherItemVersion : IReceiptCreditVoucherItem, IReceiptItemVersion
	{
	}
}
