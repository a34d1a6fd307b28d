/*
 * Tells FluentNHibernate how to store the AufKopf entity in the AufKopf table: the key I3D, a long
 * run of scalar columns, and a one-to-many collection of AufPos rows. All the work is done in the
 * constructor, which FluentNHibernate runs when it builds its configuration; the class keeps no
 * state of its own. Every property maps to a column of the same name. Most are marked nullable,
 * and the string columns get a length limit through TruncatedLength. The AufPos collection is
 * joined into the header's select but is never saved, deleted or re-keyed through the header.
 */
using System;
using FluentNHibernate.Mapping;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Deriving from ClassMap&lt;AufKopf&gt; is how FluentNHibernate finds this mapping. It only
    /// has an effect if this assembly is registered with the fluent configuration.
    /// </summary>
    public class AufKopfMaps : ClassMap<AufKopf>
    {
        /// <summary>
        /// Each Map call registers one property-to-column pair. The order of the calls has no
        /// effect on the table layout or on the generated SQL columns.
        /// </summary>
        public AufKopfMaps()
        {
            // The table name is set explicitly, so renaming the AufKopf class would not change
            // which table is read.
            Table("AufKopf");
            // No generator is named for I3D, so FluentNHibernate picks its default strategy from
            // the property's type. Changing the type of I3D can therefore change how new keys are
            // produced.
            Id(f => f.I3D).Column("I3D");
            // Nullable() marks the column as allowing null for schema generation and validation.
            // The property type still has to be able to hold null for a null column value to load.
            Map(m => m.GUI3D).Column("GUI3D").Nullable();
            // Nummer, Version and KundenID, like Datum further down, have no Nullable() call.
            // Unlike their neighbours, the mapping itself does not declare them as allowing null.
            Map(m => m.Nummer).Column("Nummer");
            Map(m => m.Version).Column("Version");
            Map(m => m.KundenID).Column("KundenID");
            Map(m => m.AnschriftID).Column("AnschriftID").Nullable();
            Map(m => m.PersonID).Column("PersonID").Nullable();
            Map(m => m.BillingInterval).Column("BillingInterval").Nullable();
            Map(m => m.LeasingMonate).Column("LeasingMonate").Nullable();
            Map(m => m.Leasing).Column("Leasing").Nullable();
            Map(m => m.ServiceMonate).Column("ServiceMonate").Nullable();
            Map(m => m.IsServiceShare).Column("IsServiceShare").Nullable();
            Map(m => m.TerminplanungI3D).Column("TerminplanungI3D").Nullable();
            Map(m => m.KostenstellenI3D).Column("KostenstellenI3D").Nullable();
            Map(m => m.FinaleVersion).Column("FinaleVersion").Nullable();
            Map(m => m.BestellSperre).Column("BestellSperre").Nullable();
            Map(m => m.CreatedFromObjectI3D).Column("CreatedFromObjectI3D").Nullable();
            Map(m => m.CreatedFromObjectKind).Column("CreatedFromObjectKind").Nullable();
            Map(m => m.InfoAnzeigen).Column("InfoAnzeigen").Nullable();
            Map(m => m.FilialgeberI3D).Column("FilialgeberI3D").Nullable();
            Map(m => m.LizenznehmerKundI3D).Column("LizenznehmerKundI3D").Nullable();
            Map(m => m.LizenznehmerKundAnschriftI3D).Column("LizenznehmerKundAnschriftI3D").Nullable();
            Map(m => m.LizenznehmerKundPersonI3D).Column("LizenznehmerKundPersonI3D").Nullable();
            Map(m => m.Abholung).Column("Abholung").Nullable();
            Map(m => m.Bar).Column("Bar").Nullable();
            Map(m => m.KostentraegerI3D).Column("KostentraegerI3D").Nullable();
            Map(m => m.FreigabeStatus).Column("FreigabeStatus").Nullable();
            Map(m => m.ErstelltDurch).Column("ErstelltDurch").Nullable();
            Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
            Map(m => m.FertigungskonfI3D).Column("FertigungskonfI3D").Nullable();
            Map(m => m.ZahlKondRechI3D).Column("ZahlKondRechI3D").Nullable();
            Map(m => m.Direktlieferung).Column("Direktlieferung").Nullable();
            Map(m => m.BearbeiterI3D).Column("BearbeiterI3D").Nullable();
            Map(m => m.ErstellerI3D).Column("ErstellerI3D").Nullable();
            Map(m => m.FilialI3D).Column("FilialI3D").Nullable();
            // The lowercase property name is used exactly as written for both the property and the
            // column, so both must match that spelling.
            Map(m => m.hlpdsk_requestsI3D).Column("hlpdsk_requestsI3D").Nullable();
            Map(m => m.LeistungImAusland).Column("LeistungImAusland").Nullable();
            Map(m => m.LiefKundFremd).Column("LiefKundFremd").Nullable();
            Map(m => m.RechKundFremd).Column("RechKundFremd").Nullable();
            Map(m => m.PostfachAktiv).Column("PostfachAktiv").Nullable();
            Map(m => m.LSuREvVersand).Column("LSuREvVersand").Nullable();
            Map(m => m.Teillieferung).Column("Teillieferung").Nullable();
            Map(m => m.DocDirI3D).Column("DocDirI3D").Nullable();
            Map(m => m.ToDoI3D).Column("ToDoI3D").Nullable();
            Map(m => m.ToDoKomI3D).Column("ToDoKomI3D").Nullable();
            Map(m => m.ToDoMonI3D).Column("ToDoMonI3D").Nullable();
            Map(m => m.LandI3D).Column("LandI3D").Nullable();
            Map(m => m.MwStNichtAusweisbar).Column("MwStNichtAusweisbar").Nullable();
            Map(m => m.LiefKundI3D).Column("LiefKundI3D").Nullable();
            Map(m => m.LiefKundAnschriftI3D).Column("LiefKundAnschriftI3D").Nullable();
            Map(m => m.LiefKundPersonI3D).Column("LiefKundPersonI3D").Nullable();
            Map(m => m.RechKundI3D).Column("RechKundI3D").Nullable();
            Map(m => m.RechKundAnschriftI3D).Column("RechKundAnschriftI3D").Nullable();
            Map(m => m.RechKundPersonI3D).Column("RechKundPersonI3D").Nullable();
            Map(m => m.AufScanDocI3D).Column("AufScanDocI3D").Nullable();
            Map(m => m.BestScanDocI3D).Column("BestScanDocI3D").Nullable();
            Map(m => m.InnendienstID).Column("InnendienstID").Nullable();
            Map(m => m.AussendienstID).Column("AussendienstID").Nullable();
            Map(m => m.TechnikerID).Column("TechnikerID").Nullable();
            Map(m => m.Techniker2ID).Column("Techniker2ID").Nullable();
            Map(m => m.Kommisioniert).Column("Kommisioniert").Nullable();
            Map(m => m.Produziert).Column("Produziert").Nullable();
            Map(m => m.WorkFlowI3D).Column("WorkFlowI3D").Nullable();
            Map(m => m.IgnoreRabatt).Column("IgnoreRabatt").Nullable();
            Map(m => m.CurrencyI3D).Column("CurrencyI3D").Nullable();
            Map(m => m.MwstArt).Column("MwstArt").Nullable();
            Map(m => m.ZahlkondID).Column("ZahlkondID").Nullable();
            Map(m => m.LieferbedID).Column("LieferbedID").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.LockUserI3D).Column("LockUserI3D").Nullable();
            Map(m => m.AusAng).Column("AusAng").Nullable();
            Map(m => m.Service).Column("Service").Nullable();
            // Datum is the only date-like field here without Nullable(); the nearby dates such as
            // Lieferdatum and ErstelltDatum all allow null.
            Map(m => m.Datum).Column("Datum");
            Map(m => m.WVorlage).Column("WVorlage").Nullable();
            Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
            Map(m => m.Bereitstellung).Column("Bereitstellung").Nullable();
            Map(m => m.KommisioniertAm).Column("KommisioniertAm").Nullable();
            Map(m => m.ProduziertAm).Column("ProduziertAm").Nullable();
            Map(m => m.ErstelltDatum).Column("ErstelltDatum").Nullable();
            Map(m => m.Var1Auftrag).Column("Var1Auftrag").Nullable();
            Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
            Map(m => m.LiefEskDatum).Column("LiefEskDatum").Nullable();
            Map(m => m.Netto).Column("Netto").Nullable();
            Map(m => m.Brutto).Column("Brutto").Nullable();
            Map(m => m.SummeEK).Column("SummeEK").Nullable();
            // CurrencyFactor appears together with the NettoOriginal, BruttoOriginal and
            // SummeEKOriginal columns, and with CurrencyFactorIsFixed further down. This mapping
            // only stores the values; nothing in it converts one amount into another.
            Map(m => m.CurrencyFactor).Column("CurrencyFactor").Nullable();
            Map(m => m.NettoOriginal).Column("NettoOriginal").Nullable();
            Map(m => m.BruttoOriginal).Column("BruttoOriginal").Nullable();
            Map(m => m.ServiceRate).Column("ServiceRate").Nullable();
            Map(m => m.ServiceGebuehr).Column("ServiceGebuehr").Nullable();
            Map(m => m.Rabatt).Column("Rabatt").Nullable();
            Map(m => m.SummeEKOriginal).Column("SummeEKOriginal").Nullable();
            Map(m => m.LeasingSatz).Column("LeasingSatz").Nullable();
            Map(m => m.LeasingRate).Column("LeasingRate").Nullable();
            Map(m => m.LeasingGebuehr).Column("LeasingGebuehr").Nullable();
            Map(m => m.ServiceSatz).Column("ServiceSatz").Nullable();
            Map(m => m.BillingBlocked).Column("BillingBlocked").Nullable();
            Map(m => m.IsPositionProvision).Column("IsPositionProvision").Nullable();
            // The number passed to TruncatedLength is the character limit for that column, for
            // example 50 here for ErstellungsArt. Any change must stay in step with the width of
            // the database column.
            Map(m => m.ErstellungsArt).Column("ErstellungsArt").TruncatedLength(50).Nullable();
            Map(m => m.Empfanger).Column("Empfanger").TruncatedLength(500).Nullable();
            Map(m => m.Strasse).Column("Strasse").TruncatedLength(50).Nullable();
            Map(m => m.Plz).Column("Plz").TruncatedLength(50).Nullable();
            Map(m => m.Ort).Column("Ort").TruncatedLength(50).Nullable();
            // Tel and Fax share the 30-character limit, while Mail allows 255 and the recipient
            // fields allow 500.
            Map(m => m.Tel).Column("Tel").TruncatedLength(30).Nullable();
            Map(m => m.LockUniqueID).Column("LockUniqueID").TruncatedLength(50).Nullable();
            // The two condition texts allow 1000 characters, while ZahlKond and
            // BillingBlockedReason further down allow 4000. Text copied from one into the other
            // can therefore exceed the smaller limit.
            Map(m => m.LieferbedingungsText).Column("LieferbedingungsText").TruncatedLength(1000).Nullable();
            Map(m => m.RechnungskonditionsText).Column("RechnungskonditionsText").TruncatedLength(1000).Nullable();
            Map(m => m.GeaendertVersion).Column("GeaendertVersion").TruncatedLength(20).Nullable();
            Map(m => m.LizenznehmerKundEmpfaenger).Column("LizenznehmerKundEmpfaenger").TruncatedLength(500).Nullable();
            Map(m => m.LizenznehmerKundInfo).Column("LizenznehmerKundInfo").TruncatedLength(500).Nullable();
            Map(m => m.LiefKundInfo).Column("LiefKundInfo").TruncatedLength(500).Nullable();
            Map(m => m.RechKundEmpfaenger).Column("RechKundEmpfaenger").TruncatedLength(500).Nullable();
            Map(m => m.RechKundInfo).Column("RechKundInfo").TruncatedLength(500).Nullable();
            Map(m => m.Postfach).Column("Postfach").TruncatedLength(50).Nullable();
            Map(m => m.Abteilung).Column("Abteilung").TruncatedLength(255).Nullable();
            // BradefenVersion and GeaendertVersion are cut at 20 characters. A longer version
            // string is stored truncated.
            Map(m => m.BradefenVersion).Column("BradefenVersion").TruncatedLength(20).Nullable();
            Map(m => m.LockUser).Column("LockUser").TruncatedLength(50).Nullable();
            Map(m => m.BestNr).Column("BestNr").TruncatedLength(50).Nullable();
            Map(m => m.Zusatztext).Column("Zusatztext").TruncatedLength(70).Nullable();
            // Info has the widest limit in this mapping, at 8000 characters.
            Map(m => m.Info).Column("Info").TruncatedLength(8000).Nullable();
            Map(m => m.ProjNr).Column("ProjNr").TruncatedLength(50).Nullable();
            Map(m => m.LiefKundEmpfaenger).Column("LiefKundEmpfaenger").TruncatedLength(500).Nullable();
            Map(m => m.Fax).Column("Fax").TruncatedLength(30).Nullable();
            Map(m => m.Mail).Column("Mail").TruncatedLength(255).Nullable();
            Map(m => m.Ansprech).Column("Ansprech").TruncatedLength(128).Nullable();
            Map(m => m.KurzZeich).Column("KurzZeich").TruncatedLength(50).Nullable();
            Map(m => m.Ersteller).Column("Ersteller").TruncatedLength(50).Nullable();
            Map(m => m.ZahlKond).Column("ZahlKond").TruncatedLength(4000).Nullable();
            Map(m => m.CurrencyString).Column("CurrencyString").TruncatedLength(50).Nullable();
            Map(m => m.BillingBlockedReason).Column("BillingBlockedReason").TruncatedLength(4000).Nullable();
            // These last scalar mappings sit after the string columns, but they behave like the
            // nullable ID and flag columns above; the position of a call has no meaning.
            Map(m => m.VertragsI3D).Column("VertragsI3D").Nullable();
            Map(m => m.CreateHelpdesks).Column("CreateHelpdesks").Nullable();
            Map(m => m.CurrencyFactorIsFixed).Column("CurrencyFactorIsFixed").Nullable();
            Map(m => m.CampaignI3D).Column("CampaignI3D").Nullable();
            Map(m => m.ReceiptUserStateI3D).Column("ReceiptUserStateI3D").Nullable();
            // The key column AufKopfI3D in the AufPos table points back to this header's I3D.
            // Not.KeyUpdate() stops NHibernate from issuing an UPDATE to write that key after
            // inserting positions, so each AufPos must already carry the header's I3D when it is
            // saved. Adding a position to Items alone does not link it. Cascade.None() means that
            // saving or deleting a header leaves its positions untouched; they must be persisted
            // or removed on their own. Fetch.Join() loads the positions in the same select through
            // an outer join, so that SQL returns one row per position.
            HasMany<AufPos>(f => f.Items).KeyColumn("AufKopfI3D").Not.KeyUpdate().Fetch.Join().Cascade.None();
        }
    }
}
