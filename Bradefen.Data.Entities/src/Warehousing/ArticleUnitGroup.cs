/*
 * Names a grouped quantity for one article with a caption and a decimal Quantity.
 */
namespace Bradefen.Data.Entities.Warehousing
{
    public class ArticleUnitGroup : BaseEntity
    {
        public virtual int ArticleI3D { get; set; }

        public virtual string Caption { get; set; }

        public virtual decimal Quantity { get; set; }
    }
}
