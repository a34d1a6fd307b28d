/*
 * Maps the Kreditor entity onto the Kreditor table with FluentNHibernate, registering its key and
 * each mapped property with a column of the same name. No schema is set, so the table name
 * resolves against the connection's default schema, unlike the contact mapping, which is pinned to
 * dbo. The key is assigned by the application rather than generated. Every property column is
 * nullable. Text columns later in the list carry explicit lengths, while the earlier columns rely
 * on NHibernate's defaults for their property types.
 */
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    public class KreditorMaps : ClassMap<Kreditor>
    {
        public KreditorMaps()
        {
            Table("Kreditor");
            // GeneratedBy.Assigned means NHibernate never creates I3D: the caller must set a
            // unique value before saving. Saving two instances with the same I3D conflicts on the
            // key.
            Id(m => m.I3D).Column("I3D").GeneratedBy.Assigned();
            // This column and the others down to MindestbestellwertDirektlieferung have no Length,
            // so any string property among them gets NHibernate's default length of 255. A wider
            // text column here would need an explicit Length.
            Map(m => m.LieferantenNummer).Column("LieferantenNummer").Nullable();
            Map(m => m.LieferantenNummerExt).Column("LieferantenNummerExt").Nullable();
            Map(m => m.Haendler).Column("Haendler").Nullable();
            Map(m => m.RepaWerk).Column("RepaWerk").Nullable();
            Map(m => m.Kunde).Column("Kunde").Nullable();
            Map(m => m.ZahlKondGut).Column("ZahlKondGut").Nullable();
            Map(m => m.TradersGuideLieferant).Column("TradersGuideLieferant").Nullable();
            Map(m => m.MailDirI3D).Column("MailDirI3D").Nullable();
            Map(m => m.LiGutDirI3D).Column("LiGutDirI3D").Nullable();
            Map(m => m.WareDirI3D).Column("WareDirI3D").Nullable();
            Map(m => m.RabattVKBasis).Column("RabattVKBasis").Nullable();
            Map(m => m.KeinBuchhaltungsexport).Column("KeinBuchhaltungsexport").Nullable();
            Map(m => m.LieferbedingungAnfrage).Column("LieferbedingungAnfrage").Nullable();
            Map(m => m.LieferbedingungBestellung).Column("LieferbedingungBestellung").Nullable();
            Map(m => m.VarialUebergabe).Column("VarialUebergabe").Nullable();
            Map(m => m.VarialPersonalI3D).Column("VarialPersonalI3D").Nullable();
            Map(m => m.KalkDirI3D).Column("KalkDirI3D").Nullable();
            Map(m => m.MwStNichtAusweisen).Column("MwStNichtAusweisen").Nullable();
            Map(m => m.Frachtfuehrer).Column("Frachtfuehrer").Nullable();
            Map(m => m.AnfrageDirI3D).Column("AnfrageDirI3D").Nullable();
            Map(m => m.Lieferantenbewertung).Column("Lieferantenbewertung").Nullable();
            Map(m => m.ISOzertifiziert).Column("ISOzertifiziert").Nullable();
            Map(m => m.ErstelltDurch).Column("ErstelltDurch").Nullable();
            Map(m => m.Direktlieferung).Column("Direktlieferung").Nullable();
            Map(m => m.ZahlKondAnfr).Column("ZahlKondAnfr").Nullable();
            Map(m => m.ZahlKondBest).Column("ZahlKondBest").Nullable();
            Map(m => m.Waehrung).Column("Waehrung").Nullable();
            Map(m => m.EDIKind).Column("EDIKind").Nullable();
            Map(m => m.RWUebergabe).Column("RWUebergabe").Nullable();
            Map(m => m.RWPersonalI3D).Column("RWPersonalI3D").Nullable();
            Map(m => m.RechDirI3D).Column("RechDirI3D").Nullable();
            Map(m => m.Import).Column("Import").Nullable();
            Map(m => m.RMANeeded).Column("RMANeeded").Nullable();
            // BankLand and BankLand02 pair up like the other 02 bank columns below, but neither
            // has an explicit length.
            Map(m => m.BankLand).Column("BankLand").Nullable();
            Map(m => m.BankLand02).Column("BankLand02").Nullable();
            Map(m => m.EinkKond).Column("EinkKond").Nullable();
            Map(m => m.Mailverteiler).Column("Mailverteiler").Nullable();
            Map(m => m.Hersteller).Column("Hersteller").Nullable();
            Map(m => m.KredImport).Column("KredImport").Nullable();
            Map(m => m.BestZahlungsArt).Column("BestZahlungsArt").Nullable();
            Map(m => m.RootDirI3D).Column("RootDirI3D").Nullable();
            Map(m => m.BestDirI3D).Column("BestDirI3D").Nullable();
            Map(m => m.MandantID).Column("MandantID").Nullable();
            Map(m => m.BetreuerID).Column("BetreuerID").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.AenderungID).Column("AenderungID").Nullable();
            Map(m => m.ZahlKond).Column("ZahlKond").Nullable();
            Map(m => m.Faxverteiler).Column("Faxverteiler").Nullable();
            Map(m => m.VorSteuer).Column("VorSteuer").Nullable();
            Map(m => m.EG).Column("EG").Nullable();
            Map(m => m.SachKonto).Column("SachKonto").Nullable();
            Map(m => m.AgbErhaBenu).Column("AgbErhaBenu").Nullable();
            Map(m => m.AnlaBenu).Column("AnlaBenu").Nullable();
            Map(m => m.Loeschung).Column("Loeschung").Nullable();
            Map(m => m.AgbErhaDatu).Column("AgbErhaDatu").Nullable();
            Map(m => m.AnlaDatum).Column("AnlaDatum").Nullable();
            Map(m => m.Aenderung).Column("Aenderung").Nullable();
            Map(m => m.RWDatum).Column("RWDatum").Nullable();
            Map(m => m.VarialDatum).Column("VarialDatum").Nullable();
            Map(m => m.UmsaVorJahr).Column("UmsaVorJahr").Nullable();
            Map(m => m.UmsaAktJahr).Column("UmsaAktJahr").Nullable();
            Map(m => m.Limit).Column("Limit").Nullable();
            Map(m => m.MindBestell).Column("MindBestell").Nullable();
            Map(m => m.Fracht).Column("Fracht").Nullable();
            Map(m => m.Frachtfrei).Column("Frachtfrei").Nullable();
            Map(m => m.Rabatt).Column("Rabatt").Nullable();
            Map(m => m.Mindestbestellwert).Column("Mindestbestellwert").Nullable();
            Map(m => m.Mindermengenzuschlag).Column("Mindermengenzuschlag").Nullable();
            Map(m => m.FrachtDirektlieferung).Column("FrachtDirektlieferung").Nullable();
            Map(m => m.FrachtfreiDirektlieferung).Column("FrachtfreiDirektlieferung").Nullable();
            Map(m => m.MindermengenzuschlagDirektlieferung).Column("MindermengenzuschlagDirektlieferung").Nullable();
            Map(m => m.MindestbestellwertDirektlieferung).Column("MindestbestellwertDirektlieferung").Nullable();
            // From here on, text columns carry explicit lengths, which NHibernate uses for schema
            // generation and parameter sizing, so they should match the database column sizes. For
            // example, Name allows 240 characters here against 60 for a contact's Name.
            Map(m => m.Name).Column("Name").Length(240).Nullable();
            Map(m => m.Fon).Column("Fon").Length(30).Nullable();
            Map(m => m.Fax).Column("Fax").Length(30).Nullable();
            Map(m => m.EMail).Column("EMail").Length(255).Nullable();
            Map(m => m.KrDomain).Column("KrDomain").Length(255).Nullable();
            Map(m => m.WWW).Column("WWW").Length(255).Nullable();
            Map(m => m.ITScopeLieferant).Column("ITScopeLieferant").Length(50).Nullable();
            Map(m => m.PBSEasyLieferant).Column("PBSEasyLieferant").Length(50).Nullable();
            Map(m => m.ALKALieferant).Column("ALKALieferant").Length(50).Nullable();
            Map(m => m.PBSeasyX400).Column("PBSeasyX400").Length(255).Nullable();
            // FrachtfuehrerKuerzel is capped at 10 characters, while Frachtfuehrer above is mapped
            // without any length.
            Map(m => m.FrachtfuehrerKuerzel).Column("FrachtfuehrerKuerzel").Length(10).Nullable();
            Map(m => m.FIBUSammelkonto).Column("FIBUSammelkonto").Length(24).Nullable();
            Map(m => m.BankSWIFT02).Column("BankSWIFT02").Length(50).Nullable();
            // TruncatedLength is a custom extension from Bradefen.DAO.UserTypes. This is the only
            // column that uses it instead of Length, so longer short names are handled differently
            // from other text columns. Keep the 30 in line with the column size.
            Map(m => m.Kurzbezeichnung).Column("Kurzbezeichnung").TruncatedLength(30).Nullable();
            Map(m => m.WEEE).Column("WEEE").Length(100).Nullable();
            // ErstelltVersion and GeaendertVersion use the same 20-character limit as in the
            // contact mapping. Values written through either entity therefore fit both tables.
            Map(m => m.ErstelltVersion).Column("ErstelltVersion").Length(20).Nullable();
            Map(m => m.GeaendertVersion).Column("GeaendertVersion").Length(20).Nullable();
            Map(m => m.EgisLieferant).Column("EgisLieferant").Length(50).Nullable();
            // Bank02 through BankIBAN02, together with BankSWIFT02 above, mirror the unsuffixed
            // Bank, BLZ, KtoNr, BankOrt, BankStrasse, BankIBAN and BankSWIFT columns further down.
            // Each pair has the same length: 60, 20, 20, 50, 50, 50 and 50. Changing one size
            // without its partner lets a value fit one set of bank details but not the other.
            Map(m => m.Bank02).Column("Bank02").Length(60).Nullable();
            Map(m => m.BankBLZ02).Column("BankBLZ02").Length(20).Nullable();
            Map(m => m.BankKtoNr02).Column("BankKtoNr02").Length(20).Nullable();
            Map(m => m.BankOrt02).Column("BankOrt02").Length(50).Nullable();
            Map(m => m.BankStrasse02).Column("BankStrasse02").Length(50).Nullable();
            Map(m => m.BankIBAN02).Column("BankIBAN02").Length(50).Nullable();
            // RMAInfo allows 500 characters, the widest text column in this mapping, while
            // RMANeeded above is mapped without a length.
            Map(m => m.RMAInfo).Column("RMAInfo").Length(500).Nullable();
            Map(m => m.SteuerNr).Column("SteuerNr").Length(80).Nullable();
            Map(m => m.BankOrt).Column("BankOrt").Length(50).Nullable();
            Map(m => m.BankStrasse).Column("BankStrasse").Length(50).Nullable();
            Map(m => m.BankIBAN).Column("BankIBAN").Length(50).Nullable();
            Map(m => m.BankSWIFT).Column("BankSWIFT").Length(50).Nullable();
            Map(m => m.UmsaIdentNr).Column("UmsaIdentNr").Length(30).Nullable();
            Map(m => m.Bank).Column("Bank").Length(60).Nullable();
            Map(m => m.BLZ).Column("BLZ").Length(20).Nullable();
            Map(m => m.KtoNr).Column("KtoNr").Length(20).Nullable();
            Map(m => m.Datev).Column("Datev").Length(50).Nullable();
            // KredKdnr is the last mapped property. An entity property added later stays
            // unpersisted until a matching Map call with its column, length and nullability is
            // added to this constructor.
            Map(m => m.KredKdnr).Column("KredKdnr").Length(20).Nullable();
        }
    }
}
