/*
 * Pairs an OwnerArticleI3D with a ChildArticle overview. It has the same two members as
 * ArticleReplacementPartDTO and no data contract attributes.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
	public class ArticleMaintenaceArticleDTO : BaseDTO, IAdditionalArticleBase
	{
		public int OwnerArticleI3D { get; set; }

		public ArticleOverviewDTO ChildArticle { get; set; }
	}
}
