/*
 * Maps the address entity onto the German-named columns of table Anschrif. Plain values go through
 * Map. The country, language, currency and editing users are References on their key columns. The
 * contact persons are a collection whose foreign key the contact side writes.
 */
using Bradefen.Data.Entities.CustomerArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// A customer's or supplier's address on table Anschrif (columns as the temporary Anschrif mapping and the update
/// scripts' views name them: Kunde, Kreditor, Strasse, Plz, Ort, Land, KundeDefault, ...). Its contacts hang on it by
/// Personen.AnschriftID.
/// </summary>
public class AddressMaps : ClassMap<Address>
{
    public AddressMaps()
    {
        Table("Anschrif");
        Id(a => a.I3D).Column("I3D");
        Map(a => a.CustomerI3D).Column("Kunde").Nullable();
        Map(a => a.SupplierI3D).Column("Kreditor").Nullable();
        // The Length values size the columns, so Street, Zip and City allow 50 characters each.
        Map(a => a.Street).Column("Strasse").Length(50).Nullable();
        Map(a => a.Zip).Column("Plz").Length(50).Nullable();
        Map(a => a.City).Column("Ort").Length(50).Nullable();
        // NotFound.Ignore makes a Land value with no matching row load as a null Country instead
        // of throwing, and the same holds for every reference below.
        References(a => a.Country).Column("Land").NotFound.Ignore().Nullable();
        Map(a => a.Comment).Column("Kommentar").Length(int.MaxValue).Nullable();
        Map(a => a.EG).Column("EG");
        Map(a => a.AdressSalesTaxIdentificationNumber).Column("UmsaIdentNr").Length(50).Nullable();
        Map(a => a.AdressType).Column("AnschriftArt");
        Map(a => a.PrintType).Column("DruckArt");
        Map(a => a.PrintContactPerson).Column("DruckAnsprech");
        Map(a => a.KredRMA).Column("KredRMA");
        Map(a => a.DefaultCustomer).Column("KundeDefault").Nullable();
        Map(a => a.DefaultCreditor).Column("KreditorDefault").Nullable();
        Map(a => a.HasPostOfficeBox).Column("PostfachAktiv");
        Map(a => a.PostOfficeBox).Column("Postfach").Length(50).Nullable();
        Map(a => a.Department).Column("Abteilung").Length(255).Nullable();
        References(a => a.Language).Column("Sprache").NotFound.Ignore().Nullable();
        References(a => a.Currency).Column("Waehrung").NotFound.Ignore().Nullable();
        Map(a => a.VariableAddress).Column("VarAnschrift");
        Map(a => a.LeadAnschriftI3D).Nullable();
        Map(a => a.PrintDepartment).Column("DruckAbteilung").Nullable();
        Map(a => a.PrintDepartmentContact).Column("DruckAbteilungAnsprech").Nullable();
        Map(a => a.State).Column("Status").Nullable();
        // LazyLoad defers loading the creating and changing users until the property is read.
        References(a => a.CreatedBy).Column("AnlaBenu").NotFound.Ignore().Nullable().LazyLoad();
        Map(a => a.CreatedDate).Column("AnlaDatum").Nullable();
        Map(a => a.CreatedVersion).Column("ErstelltVersion").Length(20).Nullable();
        References(a => a.ChangedBy).Column("GeaendertVonI3D").NotFound.Ignore().Nullable().LazyLoad();
        Map(a => a.ChangedDate).Column("GeaendertDatum").Nullable();
        Map(a => a.ChangedVersion).Column("GeaendertVersion").Length(20).Nullable();
        // Inverse leaves AnschriftID to the Address reference in ContactPersonMaps, so adding a
        // contact to this list alone writes nothing. Cascade.None means saving or deleting an
        // address never touches its contacts.
        HasMany(a => a.ContactPersons).KeyColumn("AnschriftID").Inverse().Cascade.None();
    }
}
