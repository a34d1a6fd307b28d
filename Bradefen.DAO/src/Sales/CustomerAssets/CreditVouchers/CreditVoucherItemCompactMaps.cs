/*
 * Maps the compact credit voucher item onto cvw_CreditVoucherPos as read-only, reusing the shared
 * receipt item compact mappings.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.CreditVouchers;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.CreditVouchers
{
	public class CreditVoucherItemCompactMaps : ReceiptItemCompactBaseMaps<CreditVoucherItemCompact>
	{
		public CreditVoucherItemCompactMaps()
		{
			Table("cvw_CreditVoucherPos");
			ReadOnly();
		}
	}
}
