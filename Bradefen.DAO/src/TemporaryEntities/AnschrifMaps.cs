/*
 * Maps the Anschrif entity to the Anschrif table for NHibernate through FluentNHibernate's
 * ClassMap, declaring every column inside the constructor. When the map is registered with a
 * Fluent configuration, the constructor runs and these calls build the column list; the class
 * itself reads and writes no data. I3D is the identifier and every other property is a nullable
 * column, with explicit lengths on several of them. No Schema call is made, so the table name is
 * resolved against the connection's default schema.
 */
using System.Linq.Expressions;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities;

public class AnschrifMaps : ClassMap<Anschrif>
{
    public AnschrifMaps()
    {
        // The table name is given without a schema, unlike the Kontakte map, which pins dbo.
        Table("Anschrif");
        // Identifier column; no generator is chosen here, so Fluent NHibernate's defaults and
        // conventions decide how new I3D values are assigned.
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Kunde).Column("Kunde").Nullable();
        Map(m => m.Kreditor).Column("Kreditor").Nullable();
        // Length sizes the column for schema export and for the string parameters NHibernate
        // sends, and Nullable allows NULL in generated DDL; the same pattern repeats for the text
        // columns below.
        Map(m => m.Strasse).Column("Strasse")
            .Length(200).Nullable();
        Map(m => m.Land).Column("Land").Nullable();
        Map(m => m.Plz).Column("Plz")
            .Length(10).Nullable();
        // Ort alone uses TruncatedLength(30) rather than Length(30), so its size rule differs from
        // the other text columns here; check that method's behaviour before changing the limit.
        Map(m => m.Ort).Column("Ort")
            .TruncatedLength(30).Nullable();
        Map(m => m.Kommentar).Column("Kommentar")
            .Length(255).Nullable();
        Map(m => m.Faxverteiler).Column("Faxverteiler").Nullable();
        Map(m => m.Mailverteiler).Column("Mailverteiler").Nullable();
        Map(m => m.LeadAnschriftI3D).Column("LeadAnschriftI3D").Nullable();
        Map(m => m.Tel).Column("Tel")
            .Length(30).Nullable();
        Map(m => m.Fax).Column("Fax")
            .Length(30).Nullable();
        Map(m => m.FibuNummer).Column("FibuNummer").Nullable();
        // Version columns are limited to 20 characters, here and for ErstelltVersion further down.
        Map(m => m.GeaendertVersion).Column("GeaendertVersion")
            .Length(20).Nullable();
        Map(m => m.DruckAbteilung).Column("DruckAbteilung").Nullable();
        Map(m => m.DruckAbteilungAnsprech).Column("DruckAbteilungAnsprech").Nullable();
        Map(m => m.Sprache).Column("Sprache").Nullable();
        Map(m => m.Waehrung).Column("Waehrung").Nullable();
        Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
        Map(m => m.ErstelltDurch).Column("ErstelltDurch").Nullable();
        Map(m => m.VarAnschrift).Column("VarAnschrift").Nullable();
        Map(m => m.MwStNichtAusweisen).Column("MwStNichtAusweisen").Nullable();
        Map(m => m.KreditorDefault).Column("KreditorDefault").Nullable();
        Map(m => m.AnfahrtZone).Column("AnfahrtZone").Nullable();
        Map(m => m.AnschriftArt).Column("AnschriftArt")
            .Length(50).Nullable();
        Map(m => m.AnfahrtKm).Column("AnfahrtKm").Nullable();
        Map(m => m.AnfahrtArt).Column("AnfahrtArt").Nullable();
        Map(m => m.AnfahrtArtikelI3D).Column("AnfahrtArtikelI3D").Nullable();
        Map(m => m.ExterneI3D).Column("ExterneI3D")
            .Length(50).Nullable();
        Map(m => m.Postfach).Column("Postfach")
            .Length(50).Nullable();
        Map(m => m.PostfachAktiv).Column("PostfachAktiv").Nullable();
        Map(m => m.DruckArt).Column("DruckArt").Nullable();
        Map(m => m.DruckAnsprech).Column("DruckAnsprech").Nullable();
        Map(m => m.Abteilung).Column("Abteilung")
            .Length(255).Nullable();
        Map(m => m.KredRMA).Column("KredRMA").Nullable();
        Map(m => m.KredImport).Column("KredImport").Nullable();
        Map(m => m.Import).Column("Import").Nullable();
        Map(m => m.KundeDefault).Column("KundeDefault").Nullable();
        Map(m => m.Mwstkz).Column("Mwstkz").Nullable();
        Map(m => m.EG).Column("EG").Nullable();
        Map(m => m.ZahlKond).Column("ZahlKond").Nullable();
        Map(m => m.AgbErhaBenu).Column("AgbErhaBenu").Nullable();
        Map(m => m.AnlaBenu).Column("AnlaBenu").Nullable();
        Map(m => m.ErstelltVersion).Column("ErstelltVersion")
            .Length(20).Nullable();
        Map(m => m.Status).Column("Status").Nullable();
        Map(m => m.AnscEMail).Column("AnscEMail")
            .Length(255).Nullable();
        Map(m => m.AnscDomain).Column("AnscDomain")
            .Length(255).Nullable();
        Map(m => m.AnscWWW).Column("AnscWWW")
            .Length(255).Nullable();
        Map(m => m.UmsaIdentNr).Column("UmsaIdentNr")
            .Length(30).Nullable();
        // The bank fields keep separate limits: account number 20, bank name 60, BLZ 20.
        Map(m => m.KtoNr).Column("KtoNr")
            .Length(20).Nullable();
        Map(m => m.Bank).Column("Bank")
            .Length(60).Nullable();
        Map(m => m.BLZ).Column("BLZ")
            .Length(20).Nullable();
        // Date and price columns carry no length, so their column type comes from the property
        // type alone.
        Map(m => m.AgbErhaDatu).Column("AgbErhaDatu").Nullable();
        Map(m => m.AnlaDatum).Column("AnlaDatum").Nullable();
        Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
        Map(m => m.AnfahrtPreis).Column("AnfahrtPreis").Nullable();
    }
}
