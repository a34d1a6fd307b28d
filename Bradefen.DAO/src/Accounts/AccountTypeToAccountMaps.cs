using Bradefen.Data.Entities.Accounts;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts;

/// <summary>
/// Table AccountTypeToAccounts (update script 11211 indexes AccountCustomerI3D and AccountSupplierI3D). The type,
/// customer and supplier objects are loaded and saved by the business logic through the key columns.
/// </summary>
public class AccountTypeToAccountMaps : ClassMap<AccountTypeToAccount>
{
    public AccountTypeToAccountMaps()
    {
        Table("AccountTypeToAccounts");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.AccountTypeI3D);
        Map(m => m.AccountI3D);
        Map(m => m.AccountCustomerI3D).Nullable();
        Map(m => m.AccountSupplierI3D).Nullable();
    }
}
