/*
 * Maps AccountAddress to a table whose columns carry the property names; only the key names its
 * column explicitly. All links, such as account, country, language, currency and state, are plain
 * integer columns. Loading an address therefore loads no related rows.
 */
using Bradefen.Data.Entities.Accounts;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts;

/// <summary>
/// Table AccountAddresses (created by update script 10257 from a missing statement collection; the columns carry the
/// property names, as the account views read them). The contacts are filled by AccountAddressRepository.
/// </summary>
public class AccountAddressMaps : ClassMap<AccountAddress>
{
    public AccountAddressMaps()
    {
        Table("AccountAddresses");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CreatedDate);
        Map(m => m.ChangedDate);
        // AccountMaps has no address collection, so the addresses of an account are found by
        // querying this column.
        Map(m => m.AccountI3D);
        Map(m => m.CountryI3D);
        Map(m => m.LanguageI3D);
        Map(m => m.CurrencyI3D);
        Map(m => m.CreatedByI3D);
        Map(m => m.ChangedByI3D);
        Map(m => m.AddressKind);
        Map(m => m.OldReferenceI3D).Nullable();
        Map(m => m.OldReferenceKind).Nullable();
        Map(m => m.IsActive);
        Map(m => m.IsDefault);
        Map(m => m.IsPostOfficeBoxActive);
        Map(m => m.PrintName);
        Map(m => m.PrintAddressContact);
        Map(m => m.PrintDepartment);
        Map(m => m.PrintDepartmentAddressContact);
        Map(m => m.IsRMARequired);
        Map(m => m.VariableBoolField01).Nullable();
        Map(m => m.Street).Nullable();
        Map(m => m.Zip).Nullable();
        Map(m => m.City).Nullable();
        Map(m => m.PostOfficeBox).Nullable();
        // Comment is unbounded in length; CreatedVersion and ChangedVersion are capped at 20.
        Map(m => m.Comment).Length(int.MaxValue).Nullable();
        Map(m => m.CreatedVersion).Length(20).Nullable();
        Map(m => m.ChangedVersion).Length(20).Nullable();
        Map(m => m.Department).Nullable();
        // StateI3D may be empty, whereas CountryI3D is not marked Nullable.
        Map(m => m.StateI3D).Nullable();
        Map(m => m.BookKeepingNumber).Nullable();
    }
}
