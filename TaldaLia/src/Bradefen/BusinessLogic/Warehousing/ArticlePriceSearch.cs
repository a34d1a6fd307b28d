/*
 * A price range from StartPrice to EndPrice for one PriceType; both bounds default to 0.
 */
namespace Bradefen.BusinessLogic.Warehousing
{
	public class ArticlePriceSearch
	{
		public double StartPrice { get; set; }
		public double EndPrice { get; set; }
		public PriceType PriceType { get; set; }

		public ArticlePriceSearch()
		{
		}
	}
}
