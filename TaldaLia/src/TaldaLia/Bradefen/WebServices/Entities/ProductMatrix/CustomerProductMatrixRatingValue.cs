using System.ComponentModel;

namespace TaldaLia.Bradefen.WebServices.Entities.ProductMatrix
{
	/// <summary>
	/// Rating value of a customer product rating
	/// </summary>
	public enum CustomerProductMatrixRatingValue
	{
		/// <summary>
		/// Nothing
		/// </summary>
		[Description("Nichts klassifiziert")]
		Nothing = 0,

		/// <summary>
		/// Bad
		/// </summary>
		[Description("Keine Leistung vorhanden")]
		Bad = 1,

		/// <summary>
		/// Medium
		/// </summary>
		[Description("Von Fremdpartner vorhanden")]
		Medium = 2,

		/// <summary>
		/// Good
		/// </summary>
		[Description("Von uns eingeführt vorhanden")]
		Good = 3,
	}
}
