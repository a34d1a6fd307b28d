/*
 * Holds one cost-centre share of an account split, with net and tax amounts in two parallel sets.
 * Each gross value is computed on read, so Amount 100 plus TaxAmount 19 gives GrossAmount 119.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	public class BookKeepingExportAccountSplitCostCentreDTO
	{
		public string CostCentre { get; set; }
		public string CostCentreKind { get; set; }
		public decimal Amount { get; set; }
		public decimal TaxAmount { get; set; }
		public decimal GrossAmount => Amount + TaxAmount;

		public decimal AmountFC { get; set; }
		public decimal TaxAmountFC { get; set; }
		public decimal GrossAmountFC => AmountFC + TaxAmountFC;
		public string CostUnitName { get; set; }
		public string CostUnitNumber { get; set; }
	}
}
