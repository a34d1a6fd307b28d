/*
 * Maps a guideline's category link to table PasswordManagerGuidelineCategories. Its GuidelineI3D
 * column is filled through the guideline's Categories collection, because this map has no property
 * for it.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.PasswordManager.Guideline;

namespace Bradefen.DAO.Mappings.PasswordManager.Guideline
{
    public class PasswordManagerGuidelineCategoryMaps : ClassMap<PasswordManagerGuidelineCategory>
    {
        public PasswordManagerGuidelineCategoryMaps()
        {
            Table("PasswordManagerGuidelineCategories");
            Id(x => x.I3D);
            Map(x => x.CreatedByI3D);
            Map(x => x.CreatedDate);
            Map(x => x.CategoryI3D);
        }
    }
}
