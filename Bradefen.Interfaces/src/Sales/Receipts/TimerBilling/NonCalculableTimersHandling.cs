namespace Bradefen.Interfaces.Sales.Receipts.TimerBilling
{
	public enum NonCalculableTimersHandling
	{
		/// <summary>
		/// Keine Rechnungsstellung
		/// </summary>
		NoBilling = 0,

		/// <summary>
		/// Rechnungsstellung mit einem Betrag von 0
		/// </summary>
		BillingWithPriceZero = 1,
	}
}
