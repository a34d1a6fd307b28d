/*
 * Maps the RechKopf entity onto the RechKopf table with FluentNHibernate, so that NHibernate can
 * load and save it. The constructor registers the identifier I3D, a long run of scalar properties
 * whose column names repeat the property names, string properties bounded by the TruncatedLength
 * extension, and one child collection, Items, joined on RechKopfI3D. NHibernate reads these calls
 * when its configuration is built, not at query time. The collection settings at the end decide
 * how Items are fetched, and they leave both the saving of items and the writing of their foreign
 * key to the items themselves.
 */
using Bradefen.DAO.Mappings;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Deriving from ClassMap&lt;RechKopf&gt; is how FluentNHibernate finds this mapping. All the
    /// configuration sits in the constructor, so creating the class is what records the mapping.
    /// </summary>
    public class RechKopfMaps : ClassMap<RechKopf>
    {
        public RechKopfMaps()
        {
            // The table name is spelled out rather than left to naming conventions, so renaming
            // the entity class does not move it to another table.
            Table("RechKopf");
            // I3D is the primary key, and the Items collection below refers back to it through
            // RechKopfI3D. No GeneratedBy call is made, so how new keys are produced rests on
            // FluentNHibernate's defaults and any conventions in use, not on this map.
            Id(f => f.I3D).Column("I3D");
            Map(m => m.GUI3D).Column("GUI3D").Nullable();
            // Nummer, Version, KundenID and Datum are the only scalar mappings in this class
            // without Nullable(). Leaving it out does not by itself make NHibernate reject null,
            // so whether these are required rests on conventions and the table definition.
            Map(m => m.Nummer).Column("Nummer");
            Map(m => m.Version).Column("Version");
            Map(m => m.KundenID).Column("KundenID");
            Map(m => m.AnschriftID).Column("AnschriftID").Nullable();
            Map(m => m.PersonID).Column("PersonID").Nullable();
            Map(m => m.LizenznehmerKundAnschriftI3D).Column("LizenznehmerKundAnschriftI3D").Nullable();
            Map(m => m.LizenznehmerKundPersonI3D).Column("LizenznehmerKundPersonI3D").Nullable();
            Map(m => m.KostenstellenI3D).Column("KostenstellenI3D").Nullable();
            Map(m => m.EDIExport).Column("EDIExport").Nullable();
            Map(m => m.EDIExportVonI3D).Column("EDIExportVonI3D").Nullable();
            Map(m => m.SepaMandateI3D).Column("SepaMandateI3D").Nullable();
            Map(m => m.ErstelltDurch).Column("ErstelltDurch").Nullable();
            Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
            Map(m => m.FertigungskonfI3D).Column("FertigungskonfI3D").Nullable();
            Map(m => m.InfoAnzeigen).Column("InfoAnzeigen").Nullable();
            Map(m => m.FilialgeberI3D).Column("FilialgeberI3D").Nullable();
            Map(m => m.LizenznehmerKundI3D).Column("LizenznehmerKundI3D").Nullable();
            Map(m => m.ErstellerI3D).Column("ErstellerI3D").Nullable();
            Map(m => m.FilialI3D).Column("FilialI3D").Nullable();
            Map(m => m.KostentraegerI3D).Column("KostentraegerI3D").Nullable();
            Map(m => m.FreigabeStatus).Column("FreigabeStatus").Nullable();
            Map(m => m.DTinErstellt).Column("DTinErstellt").Nullable();
            Map(m => m.DTinBearbeiter).Column("DTinBearbeiter").Nullable();
            Map(m => m.VertragsI3D).Column("VertragsI3D").Nullable();
            Map(m => m.Archiviert).Column("Archiviert").Nullable();
            Map(m => m.Nachkalkulation).Column("Nachkalkulation").Nullable();
            Map(m => m.Direktlieferung).Column("Direktlieferung").Nullable();
            Map(m => m.ToDoI3D).Column("ToDoI3D").Nullable();
            Map(m => m.BearbeiterI3D).Column("BearbeiterI3D").Nullable();
            Map(m => m.RechKundFremd).Column("RechKundFremd").Nullable();
            Map(m => m.LiefKundFremd).Column("LiefKundFremd").Nullable();
            Map(m => m.PostfachAktiv).Column("PostfachAktiv").Nullable();
            Map(m => m.LSuREvVersand).Column("LSuREvVersand").Nullable();
            Map(m => m.Teillieferung).Column("Teillieferung").Nullable();
            Map(m => m.Bar).Column("Bar").Nullable();
            Map(m => m.RechKundAnschriftI3D).Column("RechKundAnschriftI3D").Nullable();
            Map(m => m.RechKundPersonI3D).Column("RechKundPersonI3D").Nullable();
            Map(m => m.DocDirI3D).Column("DocDirI3D").Nullable();
            Map(m => m.LandI3D).Column("LandI3D").Nullable();
            Map(m => m.MwStNichtAusweisbar).Column("MwStNichtAusweisbar").Nullable();
            Map(m => m.LeistungImAusland).Column("LeistungImAusland").Nullable();
            Map(m => m.AbwKundeI3D).Column("AbwKundeI3D").Nullable();
            Map(m => m.AbwAnschriftI3D).Column("AbwAnschriftI3D").Nullable();
            Map(m => m.LiefKundI3D).Column("LiefKundI3D").Nullable();
            Map(m => m.LiefKundAnschriftI3D).Column("LiefKundAnschriftI3D").Nullable();
            Map(m => m.LiefKundPersonI3D).Column("LiefKundPersonI3D").Nullable();
            Map(m => m.RechKundI3D).Column("RechKundI3D").Nullable();
            Map(m => m.MahnStop).Column("MahnStop").Nullable();
            Map(m => m.DunningStopBegin).Column("DunningStopBegin").Nullable();
            Map(m => m.DunningStopEnd).Column("DunningStopEnd").Nullable();
            Map(m => m.Mahnstufe).Column("Mahnstufe").Nullable();
            Map(m => m.InnendienstID).Column("InnendienstID").Nullable();
            Map(m => m.AussendienstID).Column("AussendienstID").Nullable();
            Map(m => m.TechnikerID).Column("TechnikerID").Nullable();
            Map(m => m.Techniker2ID).Column("Techniker2ID").Nullable();
            Map(m => m.CurrencyI3D).Column("CurrencyI3D").Nullable();
            Map(m => m.Garantie).Column("Garantie").Nullable();
            Map(m => m.MwstArt).Column("MwstArt").Nullable();
            Map(m => m.Mahnung1BearbeiterI3D).Column("Mahnung1BearbeiterI3D").Nullable();
            Map(m => m.Mahnung2BearbeiterI3D).Column("Mahnung2BearbeiterI3D").Nullable();
            Map(m => m.Mahnung3BearbeiterI3D).Column("Mahnung3BearbeiterI3D").Nullable();
            Map(m => m.ZahlKondID).Column("ZahlKondID").Nullable();
            Map(m => m.LieferBedID).Column("LieferBedID").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.LockUserI3D).Column("LockUserI3D").Nullable();
            Map(m => m.Service).Column("Service").Nullable();
            Map(m => m.IgnoreRabatt).Column("IgnoreRabatt").Nullable();
            // Datum is the one date here mapped without Nullable(), unlike the reminder, due and
            // export dates around it.
            Map(m => m.Datum).Column("Datum");
            Map(m => m.WVorlage).Column("WVorlage").Nullable();
            Map(m => m.FaelligAm).Column("FaelligAm").Nullable();
            Map(m => m.Mahnung1Datum).Column("Mahnung1Datum").Nullable();
            Map(m => m.Mahnung2Datum).Column("Mahnung2Datum").Nullable();
            Map(m => m.Mahnung3Datum).Column("Mahnung3Datum").Nullable();
            Map(m => m.Var1Rechnung).Column("Var1Rechnung").Nullable();
            Map(m => m.EDIExportAm).Column("EDIExportAm").Nullable();
            Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
            Map(m => m.Bereitstellung).Column("Bereitstellung").Nullable();
            Map(m => m.ErstelltDatum).Column("ErstelltDatum").Nullable();
            Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
            Map(m => m.DTinDatum).Column("DTinDatum").Nullable();
            Map(m => m.LiefEskDatum).Column("LiefEskDatum").Nullable();
            Map(m => m.ExternalInvoiceDate).Column("ExternalInvoiceDate").Nullable();
            // No Precision or Scale is set for these amounts and factors, so any rounding comes
            // from the property types and the table columns, not from this map.
            Map(m => m.Netto).Column("Netto").Nullable();
            Map(m => m.Brutto).Column("Brutto").Nullable();
            Map(m => m.SummeEK).Column("SummeEK").Nullable();
            Map(m => m.CurrencyFactor).Column("CurrencyFactor").Nullable();
            Map(m => m.Bezahlt).Column("Bezahlt").Nullable();
            Map(m => m.NettoOriginal).Column("NettoOriginal").Nullable();
            Map(m => m.BruttoOriginal).Column("BruttoOriginal").Nullable();
            Map(m => m.ExportHaben).Column("ExportHaben").Nullable();
            Map(m => m.Rabatt).Column("Rabatt").Nullable();
            Map(m => m.SummeEKOriginal).Column("SummeEKOriginal").Nullable();
            Map(m => m.BezahltDifferenz).Column("BezahltDifferenz").Nullable();
            Map(m => m.IsPositionProvision).Column("IsPositionProvision").Nullable();
            // TruncatedLength is a project extension from Bradefen.DAO.Mappings, so what it does
            // with text longer than the limit depends on that extension. The limits should stay
            // equal to the column sizes in the RechKopf table, since a larger value here lets
            // through text the database cannot store.
            Map(m => m.Empfanger).Column("Empfanger").TruncatedLength(500).Nullable();
            Map(m => m.Strasse).Column("Strasse").TruncatedLength(50).Nullable();
            Map(m => m.PLZ).Column("PLZ").TruncatedLength(50).Nullable();
            Map(m => m.Ort).Column("Ort").TruncatedLength(50).Nullable();
            Map(m => m.Tel).Column("Tel").TruncatedLength(30).Nullable();
            Map(m => m.Fax).Column("Fax").TruncatedLength(30).Nullable();
            Map(m => m.LizenznehmerKundEmpfaenger).Column("LizenznehmerKundEmpfaenger").TruncatedLength(500).Nullable();
            Map(m => m.LizenznehmerKundInfo).Column("LizenznehmerKundInfo").TruncatedLength(500).Nullable();
            Map(m => m.ESRKodierzeileBetrag).Column("ESRKodierzeileBetrag").TruncatedLength(30).Nullable();
            Map(m => m.ESRReferenznummer).Column("ESRReferenznummer").TruncatedLength(40).Nullable();
            Map(m => m.ESRBetrag).Column("ESRBetrag").TruncatedLength(20).Nullable();
            Map(m => m.FIBUSammelkonto).Column("FIBUSammelkonto").TruncatedLength(24).Nullable();
            Map(m => m.BradefenVersion).Column("BradefenVersion").TruncatedLength(20).Nullable();
            Map(m => m.OposImportInfo).Column("OposImportInfo").TruncatedLength(255).Nullable();
            Map(m => m.LockUniqueID).Column("LockUniqueID").TruncatedLength(50).Nullable();
            Map(m => m.LieferbedingungsText).Column("LieferbedingungsText").TruncatedLength(1000).Nullable();
            Map(m => m.GeaendertVersion).Column("GeaendertVersion").TruncatedLength(20).Nullable();
            Map(m => m.Trackingnummer).Column("Trackingnummer").TruncatedLength(500).Nullable();
            Map(m => m.RechKundInfo).Column("RechKundInfo").TruncatedLength(500).Nullable();
            Map(m => m.Zusatztext).Column("Zusatztext").TruncatedLength(70).Nullable();
            Map(m => m.BestNr).Column("BestNr").TruncatedLength(50).Nullable();
            Map(m => m.ProjNr).Column("ProjNr").TruncatedLength(50).Nullable();
            Map(m => m.Postfach).Column("Postfach").TruncatedLength(50).Nullable();
            Map(m => m.Abteilung).Column("Abteilung").TruncatedLength(255).Nullable();
            Map(m => m.CurrencyString).Column("CurrencyString").TruncatedLength(10).Nullable();
            // Info has the largest bound, at 8000, with ZahlKond next at 4000. A bound changed
            // here must still match the column, or the limit and the database will disagree about
            // what fits.
            Map(m => m.Info).Column("Info").TruncatedLength(8000).Nullable();
            // MahnInfo is the only text mapping here that uses the standard Length instead of
            // TruncatedLength. No truncation applies to it, and int.MaxValue tells NHibernate to
            // treat the column as unbounded text.
            Map(m => m.MahnInfo).Column("MahnInfo").Length(int.MaxValue).Nullable();
            Map(m => m.LiefKundEmpfaenger).Column("LiefKundEmpfaenger").TruncatedLength(500).Nullable();
            Map(m => m.LiefKundInfo).Column("LiefKundInfo").TruncatedLength(500).Nullable();
            Map(m => m.RechKundEmpfaenger).Column("RechKundEmpfaenger").TruncatedLength(500).Nullable();
            Map(m => m.Mail).Column("Mail").TruncatedLength(255).Nullable();
            Map(m => m.Ansprech).Column("Ansprech").TruncatedLength(128).Nullable();
            Map(m => m.KurzZeich).Column("KurzZeich").TruncatedLength(50).Nullable();
            Map(m => m.Ersteller).Column("Ersteller").TruncatedLength(50).Nullable();
            Map(m => m.ZahlKond).Column("ZahlKond").TruncatedLength(4000).Nullable();
            Map(m => m.LockUser).Column("LockUser").TruncatedLength(50).Nullable();
            Map(m => m.ExternalInvoiceNumber).Column("ExternalInvoiceNumber").TruncatedLength(50).Nullable();
            // The mappings from here on are appended after the text block, so scalar and
            // bounded-text properties mix again. TrackingNumberURL is the only one among them with
            // a limit.
            Map(m => m.AusAuf).Column("AusAuf").Nullable();
            Map(m => m.CurrencyFactorIsFixed).Column("CurrencyFactorIsFixed").Nullable();
            Map(m => m.CampaignI3D).Column("CampaignI3D").Nullable();
            // The 2000 limit leaves room for long tracking links. It must still match the column,
            // like every other TruncatedLength bound.
            Map(m => m.TrackingNumberURL).Column("TrackingNumberURL").TruncatedLength(2000).Nullable();
            Map(m => m.ReceiptUserStateI3D).Column("ReceiptUserStateI3D").Nullable();
            Map(m => m.DownPaymentForOrderI3D).Column("DownPaymentForOrderI3D").Nullable();


            // Items is loaded through the RechKopfI3D column on the item table. Fetch.Join makes
            // NHibernate load the items with an outer join in the same SQL as the header when it
            // fetches by this mapping, so the result has one row per item. Not.KeyUpdate stops
            // NHibernate from issuing UPDATEs that set RechKopfI3D when items are added to or
            // removed from the collection, so each item must carry the right key itself.
            // Cascade.None means saving, updating or deleting a RechKopf never does the same to
            // its items; they have to be persisted and removed on their own.
            HasMany(f => f.Items).KeyColumn("RechKopfI3D").Not.KeyUpdate().Fetch.Join().Cascade.None();
        }
    }
}
