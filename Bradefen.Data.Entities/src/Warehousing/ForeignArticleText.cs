/*
 * Holds a description text for an article, keyed by article id and an optional country id.
 */
namespace Bradefen.Data.Entities.Warehousing
{
    public class ForeignArticleText : BaseEntity
    {

        #region Properties

        public virtual int ArticleI3D { get; set; }

        public virtual int? CountryI3D { get; set; }

        public virtual string Description { get; set; }

        #endregion
    }
}
