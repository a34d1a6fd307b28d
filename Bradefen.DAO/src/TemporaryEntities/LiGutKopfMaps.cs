/*
 * Maps the LiGutKopf entity onto the database table of the same name for NHibernate through Fluent
 * NHibernate. The constructor declares the identifier I3D, one scalar property per column (with
 * sizes for the string columns) and a one-to-many collection of items. Fluent NHibernate applies
 * these declarations when it builds its configuration. All scalar columns but one are declared
 * nullable. Child rows point back to the header through their LiGutKopfI3D column, but saving or
 * deleting a header does not cascade to them.
 */
using Bradefen.Data.Entities.DbEntities;
using FluentNHibernate.Mapping;
using System;
using System.Linq;
using Bradefen.DAO.UserTypes;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Holds no state of its own; the whole mapping is declared by calls in the constructor, which
    /// run when Fluent NHibernate instantiates the map.
    /// </summary>
    public class LiGutKopfMaps : ClassMap<LiGutKopf>
    {
        public LiGutKopfMaps()
        {
            // Naming the table explicitly keeps the mapping tied to LiGutKopf even if the entity
            // or map class is renamed.
            Table("LiGutKopf");

            // I3D is the identifier column. No generator is chosen here, so Fluent NHibernate's
            // default for the property's type decides how new keys are produced.
            Id(m => m.I3D).Column("I3D");
            // Length(int.MaxValue) declares the largest possible size, so the notes text carries
            // no practical limit from this mapping. The string columns further down carry explicit
            // sizes instead.
            Map(m => m.Notiz).Column("Notiz").Length(int.MaxValue).Nullable();
            Map(m => m.ConcurrencyControlGuid).Column("ConcurrencyControlGuid").Nullable();
            Map(m => m.Kalkulationsart).Column("Kalkulationsart").Nullable();
            Map(m => m.Nummer).Column("Nummer").Nullable();
            Map(m => m.KreditorI3D).Column("KreditorI3D").Nullable();
            Map(m => m.AnschriftI3D).Column("AnschriftI3D").Nullable();
            Map(m => m.PersonI3D).Column("PersonI3D").Nullable();
            Map(m => m.ChangedThroughApplication).Column("ChangedThroughApplication").Nullable();
            Map(m => m.LiGutschriftGrundI3D).Column("LiGutschriftGrundI3D").Nullable();
            Map(m => m.ErstelltVonI3D).Column("ErstelltVonI3D").Nullable();
            Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
            Map(m => m.BranchI3D).Column("BranchI3D").Nullable();
            Map(m => m.BranchOrigin).Column("BranchOrigin").Nullable();
            Map(m => m.HasPostOfficeBox).Column("HasPostOfficeBox").Nullable();
            Map(m => m.DTInErstellt).Column("DTInErstellt").Nullable();
            Map(m => m.DTInBearbeiter).Column("DTInBearbeiter").Nullable();
            Map(m => m.DocDirI3D).Column("DocDirI3D").Nullable();
            Map(m => m.AktuelleVersion).Column("AktuelleVersion").Nullable();
            Map(m => m.WiedervorlageToDoI3D).Column("WiedervorlageToDoI3D").Nullable();
            Map(m => m.Version).Column("Version").Nullable();
            Map(m => m.DTAusErstellt).Column("DTAusErstellt").Nullable();
            Map(m => m.DTAusBearbeiter).Column("DTAusBearbeiter").Nullable();
            Map(m => m.FrachtVerteilung).Column("FrachtVerteilung").Nullable();
            Map(m => m.VersicherungsVerteilung).Column("VersicherungsVerteilung").Nullable();
            Map(m => m.Bar).Column("Bar").Nullable();
            Map(m => m.ToDoI3D).Column("ToDoI3D").Nullable();
            Map(m => m.ZahlKondI3D).Column("ZahlKondI3D").Nullable();
            Map(m => m.MwStAusweisen).Column("MwStAusweisen").Nullable();
            Map(m => m.LandI3D).Column("LandI3D").Nullable();
            Map(m => m.LinFracht).Column("LinFracht").Nullable();
            Map(m => m.LinVersicherung).Column("LinVersicherung").Nullable();
            Map(m => m.ZahlungsabgangNichtAnzeigen).Column("ZahlungsabgangNichtAnzeigen").Nullable();
            // WaehrungI3D and CurrencyI3D are two separate columns, both mapped. Changing one
            // property does not update the other, and the same holds for WaherungKursZuEuro and
            // CurrencyFactor below.
            Map(m => m.WaehrungI3D).Column("WaehrungI3D").Nullable();
            Map(m => m.CurrencyI3D).Column("CurrencyI3D").Nullable();
            Map(m => m.AuftragI3D).Column("AuftragI3D").Nullable();
            Map(m => m.PersonalI3D).Column("PersonalI3D").Nullable();
            Map(m => m.LockUserI3D).Column("LockUserI3D").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.Fracht).Column("Fracht").Nullable();
            Map(m => m.FrachtFreiAb).Column("FrachtFreiAb").Nullable();
            Map(m => m.Mindestbestellwert).Column("Mindestbestellwert").Nullable();
            Map(m => m.Mindermengenzuschlag).Column("Mindermengenzuschlag").Nullable();
            Map(m => m.Datum).Column("Datum").Nullable();
            Map(m => m.LieferscheinDatum).Column("LieferscheinDatum").Nullable();
            Map(m => m.RechnungsDatum).Column("RechnungsDatum").Nullable();
            Map(m => m.FaelligAm).Column("FaelligAm").Nullable();
            Map(m => m.DTAusDatum).Column("DTAusDatum").Nullable();
            Map(m => m.DTInDatum).Column("DTInDatum").Nullable();
            // WiedervorlageDatum is the only scalar mapping in this class without Nullable(), so
            // no nullability is stated for this column here.
            Map(m => m.WiedervorlageDatum).Column("WiedervorlageDatum");
            Map(m => m.WertstellungsDatum).Column("WertstellungsDatum").Nullable();
            Map(m => m.GutschriftsDatum).Column("GutschriftsDatum").Nullable();
            Map(m => m.ErstelltDatum).Column("ErstelltDatum").Nullable();
            Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
            Map(m => m.WaherungKursZuEuro).Column("WaherungKursZuEuro").Nullable();
            Map(m => m.CurrencyFactor).Column("CurrencyFactor").Nullable();
            Map(m => m.Nettobetrag).Column("Nettobetrag").Nullable();
            Map(m => m.Frachtkosten).Column("Frachtkosten").Nullable();
            Map(m => m.Versicherung).Column("Versicherung").Nullable();
            Map(m => m.NettobetragGesamt).Column("NettobetragGesamt").Nullable();
            Map(m => m.BruttobetragGesamt).Column("BruttobetragGesamt").Nullable();
            Map(m => m.Bezahlt).Column("Bezahlt").Nullable();
            Map(m => m.GutschriftBetrag).Column("GutschriftBetrag").Nullable();
            Map(m => m.SummeNetto).Column("SummeNetto").Nullable();
            Map(m => m.SeparateVersicherung).Column("SeparateVersicherung").Nullable();
            Map(m => m.SeparateFracht).Column("SeparateFracht").Nullable();
            // The Length values on string columns (500 here, 30 for Fax, 255 for Mail and so on)
            // are the sizes NHibernate uses for schema export and parameter sizing. Changing one
            // in this map does not alter an existing table.
            Map(m => m.Empfanger).Column("Empfanger").Length(500).Nullable();
            Map(m => m.Fax).Column("Fax").Length(30).Nullable();
            Map(m => m.Mail).Column("Mail").Length(255).Nullable();
            Map(m => m.Tel).Column("Tel").Length(30).Nullable();
            Map(m => m.CurrencyString).Column("CurrencyString").Length(10).Nullable();
            Map(m => m.LockUser).Column("LockUser").Length(50).Nullable();
            Map(m => m.ErstelltVersion).Column("ErstelltVersion").Length(20).Nullable();
            Map(m => m.GeaendertVersion).Column("GeaendertVersion").Length(20).Nullable();
            Map(m => m.VarFeld1).Column("VarFeld1").Length(40).Nullable();
            Map(m => m.FIBUSammelkonto).Column("FIBUSammelkonto").Length(24).Nullable();
            Map(m => m.LieferscheinNr).Column("LieferscheinNr").Length(500).Nullable();
            Map(m => m.RechnungsNr).Column("RechnungsNr").Length(50).Nullable();
            // This column uses TruncatedLength from Bradefen.DAO.UserTypes, not Length, unlike the
            // other string columns.
            Map(m => m.ZahlKondText).Column("ZahlKondText").TruncatedLength(255).Nullable();
            Map(m => m.LockUniqueID).Column("LockUniqueID").Length(50).Nullable();
            Map(m => m.GutschriftsNr).Column("GutschriftsNr").Length(50).Nullable();
            Map(m => m.LiGutschriftGrundText).Column("LiGutschriftGrundText").Length(500).Nullable();
            Map(m => m.Street).Column("Street").Length(50).Nullable();
            Map(m => m.PostOfficeBox).Column("PostOfficeBox").Length(50).Nullable();
            Map(m => m.Zip).Column("Zip").Length(50).Nullable();
            Map(m => m.City).Column("City").Length(50).Nullable();
            Map(m => m.ContactName).Column("ContactName").Length(128).Nullable();

            // Items are the child rows whose LiGutKopfI3D column holds this header's I3D.
            // Not.KeyUpdate() stops NHibernate from issuing updates that set that column when the
            // collection changes, so children must already carry the key when they are saved.
            // Fetch.Join() loads the items with an outer join in the same query as the header.
            // Cascade.None() means saving or deleting the header does not save or delete its
            // items; they have to be persisted separately.
            HasMany(f => f.Items).KeyColumn("LiGutKopfI3D").Not.KeyUpdate().Fetch.Join().Cascade.None();
        }
    }
}
