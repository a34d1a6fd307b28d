/*
 * Maps the KalkKopf entity onto the KalkKopf table for NHibernate through FluentNHibernate's
 * fluent configuration. The constructor runs once when the mapping is registered and records the
 * identifier, each scalar property with its column, and one child collection. NHibernate then uses
 * this mapping for every load, insert and update of KalkKopf rows. Column names repeat the
 * property names exactly, so renaming either side requires changing the matching string here.
 */
using System;
using System.Linq;
using FluentNHibernate.Mapping;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.Interfaces;
using Bradefen.DAO.UserTypes;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Deriving from ClassMap makes FluentNHibernate discover this class while scanning mapping
    /// assemblies, so it needs a public parameterless constructor and must not be instantiated by
    /// hand.
    /// </summary>
    public class KalkKopfMaps : ClassMap<KalkKopf>
    {
        public KalkKopfMaps()
        {
            // The table name is given explicitly, so the mapping does not depend on naming
            // conventions that might otherwise pluralise or prefix it.
            Table("KalkKopf");

            // I3D is the primary key. No generator is configured here, so the strategy follows
            // FluentNHibernate's default for the property's type, and NHibernate uses this value
            // to decide whether an entity is new or already persisted.
            Id(f => f.I3D).Column("I3D");
            // Length(int.MaxValue) makes NHibernate treat Notiz as an unbounded text column rather
            // than a sized string, so long notes are neither limited by a column size nor by a
            // parameter size.
            Map(m => m.Notiz).Column("Notiz").Length(int.MaxValue).Nullable();
            // Nullable only removes the not-null constraint when the schema is generated; it does
            // not enable optimistic concurrency, because this column is mapped as a plain property
            // rather than as a version.
            Map(m => m.ConcurrencyControlGuid).Column("ConcurrencyControlGuid").Nullable();
            Map(m => m.Nummer).Column("Nummer").Nullable();
            Map(m => m.KreditorI3D).Column("KreditorI3D").Nullable();
            Map(m => m.AnschriftI3D).Column("AnschriftI3D").Nullable();
            Map(m => m.PersonI3D).Column("PersonI3D").Nullable();
            Map(m => m.WaehrungI3D).Column("WaehrungI3D").Nullable();
            Map(m => m.BankVerbNummer).Column("BankVerbNummer").Nullable();
            Map(m => m.KeinBuchhaltungsexport).Column("KeinBuchhaltungsexport").Nullable();
            Map(m => m.BranchI3D).Column("BranchI3D").Nullable();
            Map(m => m.BranchOrigin).Column("BranchOrigin").Nullable();
            Map(m => m.HasPostOfficeBox).Column("HasPostOfficeBox").Nullable();
            Map(m => m.ChangedThroughApplication).Column("ChangedThroughApplication").Nullable();
            Map(m => m.WEKalkulationGrundI3D).Column("WEKalkulationGrundI3D").Nullable();
            Map(m => m.DocDirI3D).Column("DocDirI3D").Nullable();
            Map(m => m.ErstelltVonI3D).Column("ErstelltVonI3D").Nullable();
            Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
            Map(m => m.AktuelleVersion).Column("AktuelleVersion").Nullable();
            Map(m => m.Version).Column("Version").Nullable();
            Map(m => m.FrachtVerteilung).Column("FrachtVerteilung").Nullable();
            Map(m => m.VersicherungsVerteilung).Column("VersicherungsVerteilung").Nullable();
            Map(m => m.Kalkulationsart).Column("Kalkulationsart").Nullable();
            Map(m => m.LockUserI3D).Column("LockUserI3D").Nullable();
            Map(m => m.Bar).Column("Bar").Nullable();
            Map(m => m.ToDoI3D).Column("ToDoI3D").Nullable();
            Map(m => m.LandI3D).Column("LandI3D").Nullable();
            Map(m => m.LinFracht).Column("LinFracht").Nullable();
            Map(m => m.LinVersicherung).Column("LinVersicherung").Nullable();
            Map(m => m.ZahlungsabgangNichtAnzeigen).Column("ZahlungsabgangNichtAnzeigen").Nullable();
            Map(m => m.DTAusErstellt).Column("DTAusErstellt").Nullable();
            Map(m => m.DTAusBearbeiter).Column("DTAusBearbeiter").Nullable();
            Map(m => m.CurrencyI3D).Column("CurrencyI3D").Nullable();
            Map(m => m.AuftragI3D).Column("AuftragI3D").Nullable();
            Map(m => m.PersonalI3D).Column("PersonalI3D").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.ZahlKondI3D).Column("ZahlKondI3D").Nullable();
            Map(m => m.MwStAusweisen).Column("MwStAusweisen").Nullable();
            Map(m => m.Datum).Column("Datum").Nullable();
            Map(m => m.LieferscheinDatum).Column("LieferscheinDatum").Nullable();
            Map(m => m.RechnungsDatum).Column("RechnungsDatum").Nullable();
            Map(m => m.FaelligAm).Column("FaelligAm").Nullable();
            Map(m => m.DTAusDatum).Column("DTAusDatum").Nullable();
            Map(m => m.ErstelltDatum).Column("ErstelltDatum").Nullable();
            Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
            Map(m => m.WaherungKursZuEuro).Column("WaherungKursZuEuro").Nullable();
            Map(m => m.CurrencyFactor).Column("CurrencyFactor").Nullable();
            Map(m => m.Nettobetrag).Column("Nettobetrag").Nullable();
            Map(m => m.Frachtkosten).Column("Frachtkosten").Nullable();
            Map(m => m.Versicherung).Column("Versicherung").Nullable();
            Map(m => m.NettobetragGesamt).Column("NettobetragGesamt").Nullable();
            Map(m => m.GutschriftBetrag).Column("GutschriftBetrag").Nullable();
            Map(m => m.SummeNetto).Column("SummeNetto").Nullable();
            Map(m => m.FibuGesamtPreis).Column("FibuGesamtPreis").Nullable();
            Map(m => m.SKontoBetrag).Column("SKontoBetrag").Nullable();
            Map(m => m.BruttobetragGesamt).Column("BruttobetragGesamt").Nullable();
            Map(m => m.Fracht).Column("Fracht").Nullable();
            Map(m => m.FrachtFreiAb).Column("FrachtFreiAb").Nullable();
            Map(m => m.Mindestbestellwert).Column("Mindestbestellwert").Nullable();
            Map(m => m.Mindermengenzuschlag).Column("Mindermengenzuschlag").Nullable();
            Map(m => m.Bezahlt).Column("Bezahlt").Nullable();
            Map(m => m.IsNotAssignToOrder).Column("IsNotAssignToOrder").Nullable();
            // Length sets the declared column size used for schema generation and parameter
            // sizing. For example, Empfanger is sized 500 while Fax is sized 30, so these numbers
            // must match the real table.
            Map(m => m.Empfanger).Column("Empfanger").Length(500).Nullable();
            Map(m => m.Fax).Column("Fax").Length(30).Nullable();
            Map(m => m.Mail).Column("Mail").Length(255).Nullable();
            Map(m => m.Tel).Column("Tel").Length(30).Nullable();
            Map(m => m.CurrencyString).Column("CurrencyString").Length(10).Nullable();
            Map(m => m.Lockuser).Column("Lockuser").Length(50).Nullable();
            Map(m => m.GeaendertVersion).Column("GeaendertVersion").Length(20).Nullable();
            Map(m => m.ESRCodierzeile).Column("ESRCodierzeile").Length(75).Nullable();
            Map(m => m.VarFeld1).Column("VarFeld1").Length(40).Nullable();
            Map(m => m.FIBUSammelkonto).Column("FIBUSammelkonto").Length(24).Nullable();
            Map(m => m.LieferscheinNr).Column("LieferscheinNr").Length(500).Nullable();
            Map(m => m.RechnungsNr).Column("RechnungsNr").Length(50).Nullable();
            Map(m => m.ZahlKondText).Column("ZahlKondText").TruncatedLength(255).Nullable();
            Map(m => m.LockUniqueID).Column("LockUniqueID").Length(50).Nullable();
            Map(m => m.WEKalkulationGrundText).Column("WEKalkulationGrundText").Length(500).Nullable();
            Map(m => m.ErstelltVersion).Column("ErstelltVersion").Length(20).Nullable();
            Map(m => m.Street).Column("Street").TruncatedLength(50).Nullable();
            Map(m => m.PostOfficeBox).Column("PostOfficeBox").Length(50).Nullable();
            Map(m => m.Zip).Column("Zip").Length(50).Nullable();
            Map(m => m.City).Column("City").Length(50).Nullable();
            Map(m => m.ContactName).Column("ContactName").TruncatedLength(128).Nullable();
            Map(m => m.ProjNr).Column("ProjNr").Length(50).Nullable();
            Map(m => m.ReceiptLink).Column("ReceiptLink").Length(256).Nullable();
            // Items is loaded by matching the child rows' KalkKopfI3D column to this row's I3D.
            // Not.KeyUpdate stops NHibernate from writing that foreign key from the collection
            // side, so each item must carry its own KalkKopfI3D. Cascade.None means saving or
            // deleting a KalkKopf leaves its items untouched, so callers must persist them
            // separately. Fetch.Join loads the items in the same outer-join select, so a query
            // that honours it returns the parent once per item.
            HasMany(f => f.Items).KeyColumn("KalkKopfI3D").Not.KeyUpdate().Fetch.Join().Cascade.None();
        }
    }
}
