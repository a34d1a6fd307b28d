/*
 * Maps AccountAddressContact for NHibernate. Every property goes to a column of the same name,
 * because only the key names a column explicitly. Nullable marks the columns allowed to hold NULL.
 * Length gives the picture and comment unbounded size and caps the version texts at 20 characters.
 */
using Bradefen.Data.Entities.Accounts;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts;

/// <summary>
/// Table AccountAddressContacts (created by update script 10257 from a missing statement collection; the columns carry
/// the property names, as the account views read them).
/// </summary>
public class AccountAddressContactMaps : ClassMap<AccountAddressContact>
{
    public AccountAddressContactMaps()
    {
        Table("AccountAddressContacts");
        // I3D is the identifier, so GetById-style lookups and saves go through it.
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Birthday).Nullable();
        Map(m => m.CreatedDate);
        Map(m => m.ChangedDate);
        // The address link is a plain integer column, not a reference, so loading a contact loads
        // no address; callers join through this number.
        Map(m => m.AccountAddressI3D);
        Map(m => m.SalutationI3D).Nullable();
        Map(m => m.DepartmentI3D).Nullable();
        Map(m => m.CreatedByI3D);
        Map(m => m.ChangedByI3D);
        Map(m => m.ExternalContactI3D).Nullable();
        Map(m => m.OldReferenceI3D).Nullable();
        Map(m => m.OldReferenceKind).Nullable();
        Map(m => m.IsActive);
        Map(m => m.IsDefault);
        Map(m => m.IsMailingAtEmail1Active);
        Map(m => m.IsMailingAtEmail2Active);
        Map(m => m.DefaultSubstitute);
        Map(m => m.DefaultTicket);
        // Length(int.MaxValue) keeps whole image data rather than the default column size. The
        // file type is kept apart in PictureExtension.
        Map(m => m.Picture).Length(int.MaxValue).Nullable();
        Map(m => m.Lastname).Nullable();
        Map(m => m.Firstname).Nullable();
        Map(m => m.Job).Nullable();
        Map(m => m.Phone1).Nullable();
        Map(m => m.Phone2).Nullable();
        Map(m => m.Phone3).Nullable();
        Map(m => m.Phone4).Nullable();
        Map(m => m.Phone5).Nullable();
        Map(m => m.Fax1).Nullable();
        Map(m => m.Fax2).Nullable();
        Map(m => m.Email1).Nullable();
        Map(m => m.Email2).Nullable();
        Map(m => m.VariableTextField01).Nullable();
        Map(m => m.VariableTextField02).Nullable();
        Map(m => m.Comment).Length(int.MaxValue).Nullable();
        Map(m => m.DepartmentText).Nullable();
        // Version texts are limited to 20 characters, the same as on the address and account
        // tables.
        Map(m => m.CreatedVersion).Length(20).Nullable();
        Map(m => m.ChangedVersion).Length(20).Nullable();
        Map(m => m.PictureExtension).Nullable();
        Map(m => m.IsInvoiceMailCCReceiver);
        Map(m => m.SID).Nullable();
        Map(m => m.SAMAccountName).Nullable();
        Map(m => m.SearchTag).Nullable();
    }
}
