/*
 * Holds two parallel groups, leasing and service. Each group has an active flag, a fee, a month
 * count, a percentage and a monthly rate, all stored as separate settable values.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithLeasingAndService : IReceiptBase, IBaseEntity
	{
		bool IsLeasingActive { get; set; }
		decimal LeasingFee { get; set; }
		int LeasingMonths { get; set; }
		decimal LeasingRatePercent { get; set; }
		decimal LeasingRatePerMonth { get; set; }
		bool IsServiceActive { get; set; }
		decimal ServiceFee { get; set; }
		int ServiceMonths { get; set; }
		decimal ServiceRatePercent { get; set; }
		decimal ServiceRatePerMonth { get; set; }
	}
}
