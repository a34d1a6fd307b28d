/*
 * Maps the GutKopf entity onto the GutKopf table so that NHibernate can load and save it, with one
 * property bound to each column. It also maps the entity's Items collection as a one-to-many read
 * through the GutKopfI3D key column. The mapping holds no state. NHibernate reads it once, when
 * the session factory is configured, so it takes effect only after that configuration is rebuilt.
 * String columns pass a fixed width to TruncatedLength, and every plain column except Nummer is
 * marked nullable.
 */
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;
using FluentNHibernate.Mapping;


namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Fluent NHibernate builds the mapping from the ClassMap&lt;GutKopf&gt; base type, so changes
    /// here alter how every GutKopf instance is persisted.
    /// </summary>
    public class GutKopfMaps : ClassMap<GutKopf>
    {
        /// <summary>
        /// Every Table, Id, Map and HasMany call in this constructor adds to the mapping model, and
        /// the configuration that picks up this class turns that model into the entity's persister.
        /// </summary>
        public GutKopfMaps()
        {
            // The table name is given explicitly, so renaming the class does not change which
            // table is queried.
            Table("GutKopf");

            // I3D is the identifier, and NHibernate uses it to tell whether an instance is new or
            // already persisted, as well as to key the Items collection.
            Id(f => f.I3D).Column("I3D");
            Map(m => m.GUI3D).Column("GUI3D").Nullable();
            // Nummer is the only mapped column without Nullable(), so the mapping declares it
            // not-null, while all other columns accept null.
            Map(m => m.Nummer).Column("Nummer");
            Map(m => m.Version).Column("Version").Nullable();
            Map(m => m.KundenID).Column("KundenID").Nullable();
            Map(m => m.AnschriftID).Column("AnschriftID").Nullable();
            Map(m => m.PersonID).Column("PersonID").Nullable();
            Map(m => m.LizenznehmerKundAnschriftI3D).Column("LizenznehmerKundAnschriftI3D")
                .Nullable();
            Map(m => m.LizenznehmerKundPersonI3D).Column("LizenznehmerKundPersonI3D").Nullable();
            Map(m => m.WertGutschrift).Column("WertGutschrift").Nullable();
            Map(m => m.KostenstellenI3D).Column("KostenstellenI3D").Nullable();
            Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
            Map(m => m.FertigungskonfI3D).Column("FertigungskonfI3D").Nullable();
            Map(m => m.GutschriftGrundI3D).Column("GutschriftGrundI3D").Nullable();
            Map(m => m.FilialgeberI3D).Column("FilialgeberI3D").Nullable();
            Map(m => m.InfoAnzeigen).Column("InfoAnzeigen").Nullable();
            Map(m => m.LizenznehmerKundI3D).Column("LizenznehmerKundI3D").Nullable();
            Map(m => m.Bar).Column("Bar").Nullable();
            Map(m => m.ToDoI3D).Column("ToDoI3D").Nullable();
            Map(m => m.IgnoreRabatt).Column("IgnoreRabatt").Nullable();
            Map(m => m.KostentraegerI3D).Column("KostentraegerI3D").Nullable();
            Map(m => m.FreigabeStatus).Column("FreigabeStatus").Nullable();
            Map(m => m.ErstelltDurch).Column("ErstelltDurch").Nullable();
            // The LiefKund, RechKund and LizenznehmerKund columns each come as a parallel triple
            // (I3D, AnschriftI3D, PersonI3D) and are mapped as plain values, not as associations,
            // so NHibernate does not load the related rows.
            Map(m => m.LiefKundI3D).Column("LiefKundI3D").Nullable();
            Map(m => m.LiefKundAnschriftI3D).Column("LiefKundAnschriftI3D").Nullable();
            Map(m => m.LiefKundPersonI3D).Column("LiefKundPersonI3D").Nullable();
            Map(m => m.RechKundI3D).Column("RechKundI3D").Nullable();
            Map(m => m.RechKundAnschriftI3D).Column("RechKundAnschriftI3D").Nullable();
            Map(m => m.RechKundPersonI3D).Column("RechKundPersonI3D").Nullable();
            Map(m => m.Direktlieferung).Column("Direktlieferung").Nullable();
            Map(m => m.LeistungImAusland).Column("LeistungImAusland").Nullable();
            Map(m => m.LiefKundFremd).Column("LiefKundFremd").Nullable();
            Map(m => m.LSuREvVersand).Column("LSuREvVersand").Nullable();
            Map(m => m.RechKundFremd).Column("RechKundFremd").Nullable();
            Map(m => m.Teillieferung).Column("Teillieferung").Nullable();
            Map(m => m.PostfachAktiv).Column("PostfachAktiv").Nullable();
            Map(m => m.Archiviert).Column("Archiviert").Nullable();
            Map(m => m.MwStNichtAusweisbar).Column("MwStNichtAusweisbar").Nullable();
            Map(m => m.BearbeiterI3D).Column("BearbeiterI3D").Nullable();
            Map(m => m.ErstellerI3D).Column("ErstellerI3D").Nullable();
            Map(m => m.FilialI3D).Column("FilialI3D").Nullable();
            Map(m => m.InnendienstID).Column("InnendienstID").Nullable();
            Map(m => m.AussendienstID).Column("AussendienstID").Nullable();
            Map(m => m.TechnikerID).Column("TechnikerID").Nullable();
            Map(m => m.Techniker2ID).Column("Techniker2ID").Nullable();
            Map(m => m.DocDirI3D).Column("DocDirI3D").Nullable();
            Map(m => m.LandI3D).Column("LandI3D").Nullable();
            Map(m => m.ZahlKondID).Column("ZahlKondID").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            // LockUserI3D is stored separately from the LockUser and LockUniqueID strings below,
            // and each is written only from its own property.
            Map(m => m.LockUserI3D).Column("LockUserI3D").Nullable();
            Map(m => m.AusAuf).Column("AusAuf").Nullable();
            Map(m => m.CurrencyI3D).Column("CurrencyI3D").Nullable();
            Map(m => m.MwstArt).Column("MwstArt").Nullable();
            Map(m => m.Datum).Column("Datum").Nullable();
            Map(m => m.WVorlage).Column("WVorlage").Nullable();
            Map(m => m.ErstelltDatum).Column("ErstelltDatum").Nullable();
            Map(m => m.Bereitstellung).Column("Bereitstellung").Nullable();
            Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
            Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
            // Each of Netto, Brutto and SummeEK has an Original counterpart, and CurrencyFactor is
            // a separate column, so the mapping itself keeps no relation between these values.
            Map(m => m.Netto).Column("Netto").Nullable();
            Map(m => m.Brutto).Column("Brutto").Nullable();
            Map(m => m.SummeEK).Column("SummeEK").Nullable();
            Map(m => m.CurrencyFactor).Column("CurrencyFactor").Nullable();
            Map(m => m.NettoOriginal).Column("NettoOriginal").Nullable();
            Map(m => m.BruttoOriginal).Column("BruttoOriginal").Nullable();
            Map(m => m.Rabatt).Column("Rabatt").Nullable();
            Map(m => m.SummeEKOriginal).Column("SummeEKOriginal").Nullable();
            Map(m => m.IsPositionProvision).Column("IsPositionProvision").Nullable();
            // The number passed to TruncatedLength is the column width for that string, for
            // example 500 for Empfanger and 50 for Strasse, so it must match the database column
            // if either is changed.
            Map(m => m.Empfanger).Column("Empfanger")
                .TruncatedLength(500).Nullable();
            Map(m => m.Strasse).Column("Strasse")
                .TruncatedLength(50).Nullable();
            Map(m => m.PLZ).Column("PLZ")
                .TruncatedLength(50).Nullable();
            Map(m => m.Ort).Column("Ort")
                .TruncatedLength(50).Nullable();
            Map(m => m.Tel).Column("Tel")
                .TruncatedLength(50).Nullable();
            Map(m => m.Fax).Column("Fax")
                .TruncatedLength(50).Nullable();
            Map(m => m.FIBUSammelkonto).Column("FIBUSammelkonto")
                .TruncatedLength(24).Nullable();
            Map(m => m.LiefKundInfo).Column("LiefKundInfo")
                .TruncatedLength(500).Nullable();
            Map(m => m.RechKundEmpfaenger).Column("RechKundEmpfaenger")
                .TruncatedLength(500).Nullable();
            Map(m => m.RechKundInfo).Column("RechKundInfo")
                .TruncatedLength(500).Nullable();
            Map(m => m.GutschriftGrundText).Column("GutschriftGrundText")
                .TruncatedLength(500).Nullable();
            Map(m => m.LizenznehmerKundEmpfaenger).Column("LizenznehmerKundEmpfaenger")
                .TruncatedLength(500).Nullable();
            Map(m => m.LizenznehmerKundInfo).Column("LizenznehmerKundInfo")
                .TruncatedLength(500).Nullable();
            Map(m => m.GeaendertVersion).Column("GeaendertVersion")
                .TruncatedLength(20).Nullable();
            Map(m => m.BestNr).Column("BestNr")
                .TruncatedLength(50).Nullable();
            Map(m => m.Zusatztext).Column("Zusatztext")
                .TruncatedLength(70).Nullable();
            Map(m => m.LieferbedingungsText).Column("LieferbedingungsText")
                .TruncatedLength(255).Nullable();
            Map(m => m.ProjNr).Column("ProjNr")
                .TruncatedLength(50).Nullable();
            Map(m => m.LiefKundEmpfaenger).Column("LiefKundEmpfaenger")
                .TruncatedLength(500).Nullable();
            Map(m => m.CurrencyString).Column("CurrencyString")
                .TruncatedLength(10).Nullable();
            // Info is the widest string column at 8000, and ZahlKond follows at 4000.
            Map(m => m.Info).Column("Info")
                .TruncatedLength(8000).Nullable();
            Map(m => m.Postfach).Column("Postfach")
                .TruncatedLength(50).Nullable();
            Map(m => m.Abteilung).Column("Abteilung")
                .TruncatedLength(255).Nullable();
            Map(m => m.BradefenVersion).Column("BradefenVersion")
                .TruncatedLength(20).Nullable();
            Map(m => m.LockUniqueID).Column("LockUniqueID")
                .TruncatedLength(50).Nullable();
            Map(m => m.Mail).Column("Mail")
                .TruncatedLength(255).Nullable();
            Map(m => m.Ansprech).Column("Ansprech")
                .TruncatedLength(128).Nullable();
            Map(m => m.KurzZeich).Column("KurzZeich")
                .TruncatedLength(50).Nullable();
            Map(m => m.Ersteller).Column("Ersteller")
                .TruncatedLength(50).Nullable();
            Map(m => m.ZahlKond).Column("ZahlKond")
                .TruncatedLength(4000).Nullable();
            Map(m => m.LockUser).Column("LockUser")
                .TruncatedLength(50).Nullable();
            // VertragsI3D, CurrencyFactorIsFixed and CampaignI3D are plain nullable columns like
            // the others, and a new column needs the same pattern: a property on GutKopf plus a
            // Map call here.
            Map(m => m.VertragsI3D).Column("VertragsI3D").Nullable();
            Map(m => m.CurrencyFactorIsFixed).Column("CurrencyFactorIsFixed").Nullable();
            Map(m => m.CampaignI3D).Column("CampaignI3D").Nullable();
            // Items are matched by the child table's GutKopfI3D column equal to this I3D, and
            // Fetch.Join loads them in the same select as the header through an outer join.
            // Not.KeyUpdate stops NHibernate from issuing a separate UPDATE to set that key
            // column. Cascade.None means saving or deleting a GutKopf does not save or delete its
            // items, so each item has to be persisted on its own.
            this.HasMany(f => f.Items).KeyColumn("GutKopfI3D").Not.KeyUpdate().Fetch.Join().Cascade
                .None();
        }
    }
}
