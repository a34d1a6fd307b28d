namespace Bradefen.BusinessLogic.Sales.Marketing
{
	/// <summary>
	/// Filter for call campaigns; null or false fields do not restrict.
	/// </summary>
	public class TelemarketingFilter
	{
		/// <summary>
		/// Telemarketingnummer
		/// </summary>
		public int? Number { get; set; }

		/// <summary>
		/// Bezeichnung
		/// </summary>
		public string Caption { get; set; }

		/// <summary>
		/// Nur aktive
		/// </summary>
		public bool OnlyActive { get; set; }

		/// <summary>
		/// Nur eigene
		/// </summary>
		public bool OnlyOwn { get; set; }
	}
}
