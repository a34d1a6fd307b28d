/*
 * Carries the branch account list for one article. Unlike most requests here, it has no data
 * contract attributes.
 */
using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	public class UpdateArticleBranchAccountForArticleRequest
	{
		public int ArticleI3D { get; set; }
		public IList<ArticleBranchAccountDTO> ArticleBranchAccountList { get; set; }
	}
}
