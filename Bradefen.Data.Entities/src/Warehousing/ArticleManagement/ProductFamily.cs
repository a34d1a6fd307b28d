/*
 * Describes a product family: state, lifetime in months, reminder days, an optional group with its
 * caption, and an optional offer template.
 */
namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class ProductFamily : BaseEntity
    {
        public virtual string Description { get; set; }

        public virtual int State { get; set; }

        public virtual int LifetimeMonths { get; set; }

        public virtual int RememberDays { get; set; }

        public virtual int? ProductFamilyGroupI3D { get; set; }

        public virtual string ProductFamilyGroupCaption { get; set; }

        /// <summary>
        /// This has three values: true, false, or null when unset.
        /// </summary>
        public virtual bool? LifetimeEndChangesTaxRate { get; set; }

        public virtual int? OfferTemplateI3D { get; set; }
    }
}
