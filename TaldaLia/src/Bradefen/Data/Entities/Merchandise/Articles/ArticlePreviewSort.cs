/*
 * Article preview sort keys start at 1, so the default 0 names no member.
 */
namespace Bradefen.Data.Entities.Merchandise.Articles
{
	public enum ArticlePreviewSort
	{
		ArticleCode = 1,
		ManufacturerCode = 2,
		EANCode = 3,
		ShortDescription = 4,
		Description = 5,
		EOL = 6,
		PurchasePrice = 7,
		ListPrice = 8
	}
}
