/*
 * Maps the assignment of a password manager category to a customer into table
 * PasswordManagerCustomerCategories. CustomerI3D and CategoryI3D are plain keys, so neither side
 * loads with the row.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.PasswordManager;

namespace Bradefen.DAO.Mappings.PasswordManager
{
    public class PasswordManagerCustomerCategoryMaps : ClassMap<PasswordManagerCustomerCategory>
    {
        public PasswordManagerCustomerCategoryMaps()
        {
            Table("PasswordManagerCustomerCategories");
            Id(x => x.I3D);
            Map(x => x.CreatedByI3D);
            Map(x => x.CreatedDate);
            Map(x => x.CustomerI3D);
            Map(x => x.CategoryI3D);
        }
    }
}
