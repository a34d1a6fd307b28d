/*
 * Carries the article identifiers, the current and new manufacture codes, a receipt value, and
 * nullable EK, tax and cost center values for updating an article position; it has no
 * serialization attributes.
 */
using System;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	public class UpdateArticlePositionFromArticleChangeRequest
	{
		/// <summary>
		/// Starts NewManufactureCode as an empty string rather than null, so instances built
		/// through this constructor hold no null there until a caller sets one.
		/// </summary>
		public UpdateArticlePositionFromArticleChangeRequest ()
		{
			this.NewManufactureCode = "";
		}

		public Int32 ArticleI3D { get; set; }

		public String ArticleCode { get; set; }

		public String ManufactureCode { get; set; }

		public Int32 Receipt { get; set; }

		public String NewManufactureCode { get; set; }

		public Double? EK { get; set; }

		public Int32? TaxI3D { get; set; }

		public Decimal? TaxRate { get; set; }

		public Int32? CostCenterI3D { get; set; }
	}
}
