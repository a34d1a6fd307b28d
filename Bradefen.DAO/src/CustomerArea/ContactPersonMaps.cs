/*
 * Maps the contact entity onto table Personen. Names, phones, faxes and mail addresses go onto
 * their German-named columns with fixed lengths. The address, salutation, department and editing
 * users are references on their key columns.
 */
using Bradefen.Data.Entities.CustomerArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// A contact of an address on table Personen (columns as the temporary Personen mapping and the update scripts' views
/// name them: Ansprech, AnsprechVorname, Tel1-Tel4, Fax1/Fax2, Email1/2, AnschriftID, AnredeI3D, ...). Chosen here: the
/// four phones in the order business 1, business 2, mobile, private; VarField1/2 on Kommentar2/3; the department on
/// Abteilung.
/// </summary>
public class ContactPersonMaps : ClassMap<ContactPerson>
{
    public ContactPersonMaps()
    {
        Table("Personen");
        Id(p => p.I3D).Column("I3D");
        Map(p => p.LastName).Column("Ansprech").Length(60).Nullable();
        Map(p => p.FirstName).Column("AnsprechVorname").Length(60).Nullable();
        Map(p => p.Job).Column("Beruf").Length(100).Nullable();
        // Tel1 to Tel4 hold, in this order, business 1, business 2, mobile and private; swapping
        // these columns would swap the numbers shown for every stored contact.
        Map(p => p.PhoneBusiness1).Column("Tel1").Length(30).Nullable();
        Map(p => p.PhoneBusiness2).Column("Tel2").Length(30).Nullable();
        Map(p => p.PhoneMobile).Column("Tel3").Length(30).Nullable();
        Map(p => p.PhonePrivate).Column("Tel4").Length(30).Nullable();
        Map(p => p.FaxOnBusiness).Column("Fax1").Length(30).Nullable();
        Map(p => p.FaxPrivate).Column("Fax2").Length(30).Nullable();
        Map(p => p.Email1).Column("Email1").Length(255).Nullable();
        Map(p => p.Email2).Column("Email2").Length(255).Nullable();
        Map(p => p.Comment).Column("Kommentar").Length(2000).Nullable();
        Map(p => p.DepartmentText).Column("AbteilungText").Length(255).Nullable();
        // The mailing flags, Standard, ErstelltDurch and DefaultSubstitute carry no Nullable(), so
        // any schema generated from this map declares them not null.
        Map(p => p.MailingToEMail1).Column("Mailing1");
        Map(p => p.MailingToEMail2).Column("Mailing2");
        Map(p => p.BirthDate).Column("Geburtsdatum").Nullable();
        Map(p => p.Default).Column("Standard");
        Map(p => p.CreatedThrough).Column("ErstelltDurch");
        // Without Column, LeadAnsprechpartnerI3D and ActiveDirectorySID use their property names
        // as column names.
        Map(p => p.LeadAnsprechpartnerI3D);
        Map(p => p.VarField1).Column("Kommentar2").Length(255).Nullable();
        Map(p => p.VarField2).Column("Kommentar3").Length(255).Nullable();
        Map(p => p.ActiveDirectorySID).Length(255).Nullable();
        // This reference owns the AnschriftID foreign key that Address.ContactPersons reads
        // inversely, so setting it is what moves a contact to another address. An address that is
        // missing loads as null.
        References(p => p.Address).Column("AnschriftID").NotFound.Ignore().Nullable();
        References(p => p.CustomerSalutation).Column("AnredeI3D").NotFound.Ignore().Nullable();
        // Department references the Abteilung table by key, while DepartmentText keeps free text
        // in AbteilungText; this map treats the two as independent.
        References(p => p.Department).Column("Abteilung").NotFound.Ignore().Nullable();
        Map(p => p.RefCustomerI3D).Column("ReferenzKundenI3D").Nullable();
        Map(p => p.DefaultSubstitute);
        Map(p => p.IsInvoiceMailCCReceiver).Column("RechCCEmpfaenger");
        Map(p => p.State).Column("Status").Nullable();
        References(p => p.CreatedBy).Column("AnlaBenu").NotFound.Ignore().Nullable().LazyLoad();
        Map(p => p.CreatedDate).Column("AnlaDatum").Nullable();
        Map(p => p.CreatedVersion).Column("ErstelltVersion").Length(20).Nullable();
        References(p => p.ChangedBy).Column("GeaendertVonI3D").NotFound.Ignore().Nullable().LazyLoad();
        Map(p => p.ChangedDate).Column("GeaendertDatum").Nullable();
        Map(p => p.ChangedVersion).Column("GeaendertVersion").Length(20).Nullable();
    }
}
