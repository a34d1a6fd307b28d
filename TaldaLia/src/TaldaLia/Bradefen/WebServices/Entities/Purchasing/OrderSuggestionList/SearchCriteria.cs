/*
 * Search criteria for the order suggestion list, each with a German Description; none is 0, the
 * default value, and its description is empty.
 */
using System.ComponentModel;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.OrderSuggestionList
{
	public enum SearchCriteria
	{
		[Description("")]
		none = 0,

		[Description("Preis")]
		price = 1,

		[Description("Verfügbarkeit")]
		aviability = 2,

		[Description("A-Kriterium")]
		A_criteria = 3,

		[Description("B-Kriterium")]
		B_criteria = 4,

		[Description("C-Kriterium")]
		C_criteria = 5
	}
}
