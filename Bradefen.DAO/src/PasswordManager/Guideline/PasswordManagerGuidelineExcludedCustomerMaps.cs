/*
 * Maps a customer excluded from a guideline to table PasswordManagerGuidelineExcludedCustomers.
 * Unlike the employee, customer and category links, GuidelineI3D is a mapped property set on the
 * entity, and no guideline collection cascades to these rows.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.PasswordManager.Guideline;

namespace Bradefen.DAO.Mappings.PasswordManager.Guideline
{
    public class PasswordManagerGuidelineExcludedCustomerMaps : ClassMap<PasswordManagerGuidelineExcludedCustomer>
    {
        public PasswordManagerGuidelineExcludedCustomerMaps()
        {
            Table("PasswordManagerGuidelineExcludedCustomers");
            Id(x => x.I3D);
            Map(x => x.CreatedByI3D);
            Map(x => x.CreatedDate);
            Map(x => x.GuidelineI3D);
            Map(x => x.CustomerI3D);
        }
    }
}
