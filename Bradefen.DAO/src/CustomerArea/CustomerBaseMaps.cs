using Bradefen.Data.Entities.CustomerArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// The columns of table Kunden that every customer class has (names as the temporary Kunden mapping and the account
/// views of the update scripts give them: Fon, KdEMail, KdWWW, BuchhaltNr, the advisers InnendienstID ... Betreuer6I3D).
/// The key and the matchcode are mapped by the derived maps; the addresses hang on the customer by Anschrif.Kunde.
/// </summary>
public abstract class CustomerBaseMaps<T> : ClassMap<T> where T : CustomerBase
{
    protected CustomerBaseMaps()
    {
        Table("Kunden");
        Map(k => k.State).Column("Status").Nullable();
        Map(k => k.CreatedVersion).Column("ErstelltVersion").Length(20).Nullable();
        References(k => k.ChangedBy).Column("AenderungID").NotFound.Ignore().Nullable().LazyLoad();
        Map(k => k.ChangedDate).Column("Aenderung").Nullable();
        Map(k => k.ChangedVersion).Column("GeaendertVersion").Length(20).Nullable();
        Map(k => k.Adviser1I3D).Column("InnendienstID").Nullable();
        Map(k => k.Adviser2I3D).Column("AussendienstID").Nullable();
        Map(k => k.Adviser3I3D).Column("TechnikerID").Nullable();
        Map(k => k.Adviser4I3D).Column("Techniker2ID").Nullable();
        Map(k => k.Adviser5I3D).Column("Betreuer5I3D").Nullable();
        Map(k => k.Adviser6I3D).Column("Betreuer6I3D").Nullable();
        Map(k => k.HelpdeskClearanceSystem).Column("HDFreigabeWesen").Nullable();
        Map(k => k.Locked).Column("Gesperrt");
        Map(k => k.BookKeepingNumber).Column("BuchhaltNr").Length(50).Nullable();
        Map(k => k.Name).Column("Name").Length(500).Nullable();
        Map(k => k.Phone).Column("Fon").Length(50).Nullable();
        Map(k => k.Telefax).Column("Fax").Length(50).Nullable();
        Map(k => k.Email).Column("KdEMail").Length(255).Nullable();
        Map(k => k.Website).Column("KdWWW").Length(255).Nullable();
        HasMany(k => k.Addresses).KeyColumn("Kunde").Inverse().Cascade.None().LazyLoad();
    }
}
