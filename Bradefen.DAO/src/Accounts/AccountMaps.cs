/*
 * Maps Account to table Accounts with columns named after the properties, because the views read
 * those names. Only scalar values and integer keys are mapped, with no references or collections.
 * Loading an account therefore loads no advisers, addresses or types.
 */
using Bradefen.Data.Entities.Accounts;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts;

/// <summary>
/// Table Accounts; the columns carry the property names, as the account views of the update scripts (11089, 50862)
/// read them. Types and addresses are read and saved by the business logic itself (AccountBL, AccountAddressRepository).
/// </summary>
public class AccountMaps : ClassMap<Account>
{
    public AccountMaps()
    {
        Table("Accounts");
        Id(m => m.I3D).Column("I3D");
        // Number is not marked Nullable, unlike most of the columns that follow.
        Map(m => m.Number);
        Map(m => m.TermsAndConditionReceivedDate).Nullable();
        // Unlike on the address and contact tables, the created and changed audit columns here are
        // marked Nullable.
        Map(m => m.CreatedDate).Nullable();
        Map(m => m.ChangedDate).Nullable();
        Map(m => m.TermsAndConditionEmployeeI3D).Nullable();
        Map(m => m.CreatedByI3D).Nullable();
        Map(m => m.ChangedByI3D).Nullable();
        Map(m => m.MandatorI3D).Nullable();
        // The six advisers are six separate key columns, not a collection. Adding a seventh needs
        // a new property and a new line here.
        Map(m => m.Adviser1I3D).Nullable();
        Map(m => m.Adviser2I3D).Nullable();
        Map(m => m.Adviser3I3D).Nullable();
        Map(m => m.Adviser4I3D).Nullable();
        Map(m => m.Adviser5I3D).Nullable();
        Map(m => m.Adviser6I3D).Nullable();
        Map(m => m.OriginI3D).Nullable();
        Map(m => m.CompanyGroupI3D).Nullable();
        // The flags from here to IsInstructionActive carry no Nullable mark.
        Map(m => m.UseSettingsFromCompanyGroupForReceipts);
        Map(m => m.CreatedThrough);
        Map(m => m.InstructionI3D).Nullable();
        Map(m => m.SalesAreaI3D).Nullable();
        Map(m => m.FaxDistributor).Nullable();
        Map(m => m.MailDistributor).Nullable();
        Map(m => m.IsActive);
        Map(m => m.IsLocked);
        Map(m => m.AdvertisingNotAllowed);
        Map(m => m.IsInstructionActive);
        Map(m => m.CreatedVersion).Length(20).Nullable();
        Map(m => m.ChangedVersion).Length(20).Nullable();
        // Name allows up to 500 characters and AdvertisingNotAllowedInfo up to 200. Comment is
        // unbounded, and the other texts use the default length.
        Map(m => m.Name).Length(500).Nullable();
        Map(m => m.Matchcode).Nullable();
        Map(m => m.Phone).Nullable();
        Map(m => m.Fax).Nullable();
        Map(m => m.Email).Nullable();
        Map(m => m.WebSite).Nullable();
        Map(m => m.RevenueIdentificationNumber).Nullable();
        Map(m => m.TaxNumber).Nullable();
        Map(m => m.Comment).Length(int.MaxValue).Nullable();
        Map(m => m.FreeText01).Nullable();
        Map(m => m.CommercialRegisterPage).Nullable();
        Map(m => m.InvoiceMailBCCReceiver).Nullable();
        Map(m => m.AdvertisingNotAllowedInfo).Length(200).Nullable();
        Map(m => m.ExternalCustomerI3D).Nullable();
        Map(m => m.ExternalAccountI3D).Nullable();
    }
}
