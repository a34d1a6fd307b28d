namespace Bradefen.Data.Entities.Logistics.Warehousing
{
	/// <summary>
	/// Gibt an, welche Art von Lagervorgang dahinter steckt.
	/// </summary>
	public enum StockKind
    {
		/// <summary>
		/// Gibt an, dass der normale Lagervorgang vorliegt.
		/// </summary>
		Default = 0,

		/// <summary>
		/// Each member is a separate bit next to Default 0 (1, 2, 4, 8), so a new one would take
		/// 16.
		/// </summary>
		RmaOwn = 1,

		/// <summary>
		/// Gibt an, dass der Lagervorgang sich auf eine RMA des Kunden bezieht.
		/// </summary>
		RmaCustomer = 2,

		/// <summary>
		/// Gibt an, dass es sich um eine Lagerumbuchung handelt
		/// </summary>
		StockTransfer = 4,

		RepairAndLendStock = 8,
    }
}
