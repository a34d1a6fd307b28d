/*
 * Pairs an owner article key with a child article overview, with the same members as
 * ArticleAccessorieDTO and the same interface.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
	public class ArticleAlternativArticleDTO : BaseDTO, IAdditionalArticleBase
	{
		public int OwnerArticleI3D { get; set; }
		public ArticleOverviewDTO ChildArticle { get; set; }
	}
}
