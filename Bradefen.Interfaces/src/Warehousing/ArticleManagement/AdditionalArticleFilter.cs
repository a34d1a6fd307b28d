/*
 * Plain filter without data-contract attributes, selecting by an I3D list and an owner article I3D
 * list.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    public class AdditionalArticleFilter
    {
        public IList<int> I3Ds { get; set; }
        public IList<int> OwnerArticleI3Ds { get; set; }
    }
}
