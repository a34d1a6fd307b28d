/*
 * Has the same shape as ArticleMaintenaceArticleDTO: an OwnerArticleI3D and a ChildArticle
 * overview, implementing IAdditionalArticleBase, with no data contract attributes.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
	public class ArticleReplacementPartDTO : BaseDTO, IAdditionalArticleBase
	{
		public int OwnerArticleI3D { get; set; }

		public ArticleOverviewDTO ChildArticle { get; set; }
	}
}
