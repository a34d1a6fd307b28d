/*
 * Maps AccountType to table AccountTypes, naming each column explicitly with the property's own
 * name.
 */
using Bradefen.Data.Entities.Accounts;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts
{
    public class AccountTypeMaps : ClassMap<AccountType>
    {
        public AccountTypeMaps()
        {
            Table("AccountTypes");
            Id(m => m.I3D);
            Map(m => m.Name).Column("Name");
            // CustomType with the enum type stores Kind as its numeric value rather than the enum
            // name.
            Map(m => m.Kind).Column("Kind").CustomType<Bradefen.Interfaces.Accounts.AccountTypeKind>();
            Map(m => m.IsActive).Column("IsActive");
            Map(m => m.IsFavorite).Column("IsFavorite");
        }
    }
}
