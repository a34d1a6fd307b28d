/*
 * Maps a guideline's customer link to table PasswordManagerGuidelineCustomers. Its GuidelineI3D
 * column is filled through the guideline's Customers collection, because this map has no property
 * for it.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.PasswordManager.Guideline;

namespace Bradefen.DAO.Mappings.PasswordManager.Guideline
{
    public class PasswordManagerGuidelineCustomerMaps : ClassMap<PasswordManagerGuidelineCustomer>
    {
        public PasswordManagerGuidelineCustomerMaps()
        {
            Table("PasswordManagerGuidelineCustomers");
            Id(x => x.I3D);
            Map(x => x.CreatedByI3D);
            Map(x => x.CreatedDate);
            Map(x => x.CustomerI3D);
        }
    }
}
