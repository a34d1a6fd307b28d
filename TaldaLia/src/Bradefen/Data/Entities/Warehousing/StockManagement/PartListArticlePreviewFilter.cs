/*
 * Filter with three optional lists of integer ids for part-list article previews.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    public class PartListArticlePreviewFilter
    {
        public IList<int>? ArticleI3Ds { get; set; }
        public IList<int>? ArticleParentI3Ds { get; set; }
        public IList<int>? I3Ds { get; set; }

    }
}
