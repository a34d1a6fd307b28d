/*
 * Tells Fluent NHibernate how the LiefKopf entity maps onto the LiefKopf table: an I3D identifier,
 * a long run of scalar columns, each named exactly like its property, and a one-to-many Items
 * collection. The map holds no state of its own. Each call in the constructor adds one more part
 * to the class map, which NHibernate reads when it builds its configuration. Most columns accept
 * NULL, and the later ones also carry a per-column limit through TruncatedLength. The Items
 * collection is loaded by join but never cascaded, so item rows are written separately from the
 * header.
 */
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities;

/// <summary>
/// ClassMap&lt;LiefKopf&gt; binds this map to the LiefKopf type, and every property is referenced
/// by a lambda, so a renamed or removed entity property breaks compilation here instead of failing
/// at runtime.
/// </summary>
public class LiefKopfMaps : ClassMap<LiefKopf>
{
	public LiefKopfMaps()
	{
        // The table name is given explicitly rather than left to Fluent's naming convention, so
        // renaming the class does not move the mapping to a different table.
        Table("LiefKopf");
        // I3D is the identifier, and no generator is configured here, so how new keys are produced
        // is decided by Fluent NHibernate defaults or conventions for the property's type.
        Id(f => f.I3D).Column("I3D");

        // Nullable() marks the column as accepting NULL in the mapping metadata; a value-type
        // property mapped this way needs a nullable type to receive a NULL read from the table.
        Map(m => m.GUI3D).Column("GUI3D").Nullable();
        // Nummer and Version, together with Datum further down, are the only Map calls without
        // Nullable(), so letting one of them hold NULL means adding that call here as well as
        // changing the table.
        Map(m => m.Nummer).Column("Nummer");
        Map(m => m.Version).Column("Version");
        Map(m => m.KundenID).Column("KundenID").Nullable();
        Map(m => m.AnschriftID).Column("AnschriftID").Nullable();
        Map(m => m.PersonID).Column("PersonID").Nullable();
        Map(m => m.CreatedFromObjectKind).Column("CreatedFromObjectKind").Nullable();
        Map(m => m.DurchRMAGeschlossen).Column("DurchRMAGeschlossen").Nullable();
        Map(m => m.LizenznehmerKundI3D).Column("LizenznehmerKundI3D").Nullable();
        Map(m => m.LizenznehmerKundAnschriftI3D).Column("LizenznehmerKundAnschriftI3D").Nullable();
        Map(m => m.LizenznehmerKundPersonI3D).Column("LizenznehmerKundPersonI3D").Nullable();
        Map(m => m.KostenstellenI3D).Column("KostenstellenI3D").Nullable();
        Map(m => m.CreatedFromObjectI3D).Column("CreatedFromObjectI3D").Nullable();
        Map(m => m.ErstelltDurch).Column("ErstelltDurch").Nullable();
        Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
        Map(m => m.FertigungskonfI3D).Column("FertigungskonfI3D").Nullable();
        Map(m => m.InfoAnzeigen).Column("InfoAnzeigen").Nullable();
        Map(m => m.LieferscheinGrundI3D).Column("LieferscheinGrundI3D").Nullable();
        Map(m => m.FilialgeberI3D).Column("FilialgeberI3D").Nullable();
        Map(m => m.FilialI3D).Column("FilialI3D").Nullable();
        Map(m => m.Bar).Column("Bar").Nullable();
        Map(m => m.ToDoI3D).Column("ToDoI3D").Nullable();
        Map(m => m.KostentraegerI3D).Column("KostentraegerI3D").Nullable();
        Map(m => m.Var1Lieferschein).Column("Var1Lieferschein").Nullable();
        Map(m => m.FreigabeStatus).Column("FreigabeStatus").Nullable();
        Map(m => m.PostfachAktiv).Column("PostfachAktiv").Nullable();
        Map(m => m.LSuREvVersand).Column("LSuREvVersand").Nullable();
        Map(m => m.Teillieferung).Column("Teillieferung").Nullable();
        Map(m => m.Direktlieferung).Column("Direktlieferung").Nullable();
        Map(m => m.BearbeiterI3D).Column("BearbeiterI3D").Nullable();
        Map(m => m.ErstellerI3D).Column("ErstellerI3D").Nullable();
        Map(m => m.DocDirI3D).Column("DocDirI3D").Nullable();
        Map(m => m.LandI3D).Column("LandI3D").Nullable();
        Map(m => m.MwStNichtAusweisbar).Column("MwStNichtAusweisbar").Nullable();
        Map(m => m.LeistungImAusland).Column("LeistungImAusland").Nullable();
        Map(m => m.LiefKundFremd).Column("LiefKundFremd").Nullable();
        Map(m => m.RechKundFremd).Column("RechKundFremd").Nullable();
        Map(m => m.LiefKundI3D).Column("LiefKundI3D").Nullable();
        Map(m => m.LiefKundAnschriftI3D).Column("LiefKundAnschriftI3D").Nullable();
        Map(m => m.LiefKundPersonI3D).Column("LiefKundPersonI3D").Nullable();
        Map(m => m.RechKundI3D).Column("RechKundI3D").Nullable();
        Map(m => m.RechKundAnschriftI3D).Column("RechKundAnschriftI3D").Nullable();
        Map(m => m.RechKundPersonI3D).Column("RechKundPersonI3D").Nullable();
        Map(m => m.Leasing).Column("Leasing").Nullable();
        Map(m => m.LeasingMonate).Column("LeasingMonate").Nullable();
        Map(m => m.InnendienstID).Column("InnendienstID").Nullable();
        Map(m => m.AussendienstID).Column("AussendienstID").Nullable();
        Map(m => m.TechnikerID).Column("TechnikerID").Nullable();
        Map(m => m.Techniker2ID).Column("Techniker2ID").Nullable();
        Map(m => m.IgnoreRabatt).Column("IgnoreRabatt").Nullable();
        Map(m => m.CurrencyI3D).Column("CurrencyI3D").Nullable();
        Map(m => m.MwstArt).Column("MwstArt").Nullable();
        Map(m => m.Lieferstatus).Column("Lieferstatus").Nullable();
        Map(m => m.LiefPersonalI3D).Column("LiefPersonalI3D").Nullable();
        Map(m => m.ScanDocI3D).Column("ScanDocI3D").Nullable();
        Map(m => m.ZahlKondID).Column("ZahlKondID").Nullable();
        Map(m => m.LieferBedID).Column("LieferBedID").Nullable();
        Map(m => m.Status).Column("Status").Nullable();
        Map(m => m.LockUserI3D).Column("LockUserI3D").Nullable();
        Map(m => m.AusAuf).Column("AusAuf").Nullable();
        Map(m => m.Service).Column("Service").Nullable();
        // Datum is the third column left without Nullable(), unlike Lieferdatum, ErstelltDatum and
        // the other date columns around it, which all accept NULL.
        Map(m => m.Datum).Column("Datum");
        Map(m => m.WVorlage).Column("WVorlage").Nullable();
        Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
        Map(m => m.Bereitstellung).Column("Bereitstellung").Nullable();
        Map(m => m.ErstelltDatum).Column("ErstelltDatum").Nullable();
        Map(m => m.Var2Lieferschein).Column("Var2Lieferschein").Nullable();
        Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
        Map(m => m.LiefEskDatum).Column("LiefEskDatum").Nullable();
        Map(m => m.SendDateOfProduct).Column("SendDateOfProduct").Nullable();
        Map(m => m.Netto).Column("Netto").Nullable();
        Map(m => m.Brutto).Column("Brutto").Nullable();
        Map(m => m.SummeEK).Column("SummeEK").Nullable();
        Map(m => m.CurrencyFactor).Column("CurrencyFactor").Nullable();
        Map(m => m.LeasingSatz).Column("LeasingSatz").Nullable();
        Map(m => m.LeasingRate).Column("LeasingRate").Nullable();
        Map(m => m.LeasingGebuehr).Column("LeasingGebuehr").Nullable();
        Map(m => m.NettoOriginal).Column("NettoOriginal").Nullable();
        Map(m => m.BruttoOriginal).Column("BruttoOriginal").Nullable();
        Map(m => m.Rabatt).Column("Rabatt").Nullable();
        Map(m => m.SummeEKOriginal).Column("SummeEKOriginal").Nullable();
        Map(m => m.IsPositionProvision).Column("IsPositionProvision").Nullable();
        // From here to ZahlKond, every column carries TruncatedLength with its own limit: 50 for
        // short fields such as Plz, Ort and BestNr, and 500 for recipient, info and tracking
        // texts. Each number has to be kept in step with the matching table column when either one
        // changes.
        Map(m => m.ErstellungsArt).Column("ErstellungsArt").TruncatedLength(50).Nullable();
        Map(m => m.Empfanger).Column("Empfanger").TruncatedLength(500).Nullable();
        Map(m => m.Strasse).Column("Strasse").TruncatedLength(50).Nullable();
        Map(m => m.Plz).Column("Plz").TruncatedLength(50).Nullable();
        Map(m => m.Ort).Column("Ort").TruncatedLength(50).Nullable();
        Map(m => m.Tel).Column("Tel").TruncatedLength(50).Nullable();
        Map(m => m.LizenznehmerKundEmpfaenger).Column("LizenznehmerKundEmpfaenger").TruncatedLength(500).Nullable();
        Map(m => m.LizenznehmerKundInfo).Column("LizenznehmerKundInfo").TruncatedLength(500).Nullable();
        // BradefenVersion and GeaendertVersion share the short limit of 20.
        Map(m => m.BradefenVersion).Column("BradefenVersion").TruncatedLength(20).Nullable();
        Map(m => m.LockUniqueID).Column("LockUniqueID").TruncatedLength(50).Nullable();
        Map(m => m.LieferbedingungsText).Column("LieferbedingungsText").TruncatedLength(1000).Nullable();
        Map(m => m.GeaendertVersion).Column("GeaendertVersion").TruncatedLength(20).Nullable();
        Map(m => m.LieferscheinGrundText).Column("LieferscheinGrundText").TruncatedLength(500).Nullable();
        Map(m => m.Trackingnummer).Column("Trackingnummer").TruncatedLength(500).Nullable();
        Map(m => m.RechKundInfo).Column("RechKundInfo").TruncatedLength(500).Nullable();
        Map(m => m.Zusatztext).Column("Zusatztext").TruncatedLength(70).Nullable();
        Map(m => m.BestNr).Column("BestNr").TruncatedLength(50).Nullable();
        Map(m => m.ProjNr).Column("ProjNr").TruncatedLength(50).Nullable();
        Map(m => m.Postfach).Column("Postfach").TruncatedLength(50).Nullable();
        Map(m => m.Abteilung).Column("Abteilung").TruncatedLength(255).Nullable();
        Map(m => m.LockUser).Column("LockUser").TruncatedLength(50).Nullable();
        Map(m => m.CurrencyString).Column("CurrencyString").TruncatedLength(10).Nullable();
        // Info has the largest limit in this map at 8000, ahead of ZahlKond at 4000 and
        // TrackingNumberURL at 2000; the smallest is CurrencyString at 10.
        Map(m => m.Info).Column("Info").TruncatedLength(8000).Nullable();
        Map(m => m.LiefKundEmpfaenger).Column("LiefKundEmpfaenger").TruncatedLength(500).Nullable();
        Map(m => m.LiefKundInfo).Column("LiefKundInfo").TruncatedLength(500).Nullable();
        Map(m => m.RechKundEmpfaenger).Column("RechKundEmpfaenger").TruncatedLength(500).Nullable();
        Map(m => m.Fax).Column("Fax").TruncatedLength(50).Nullable();
        Map(m => m.Mail).Column("Mail").TruncatedLength(255).Nullable();
        Map(m => m.Ansprech).Column("Ansprech").TruncatedLength(128).Nullable();
        Map(m => m.KurzZeich).Column("KurzZeich").TruncatedLength(50).Nullable();
        Map(m => m.Ersteller).Column("Ersteller").TruncatedLength(50).Nullable();
        Map(m => m.ZahlKond).Column("ZahlKond").TruncatedLength(4000).Nullable();
        // VertragsI3D, CurrencyFactorIsFixed, CampaignI3D and ReceiptUserStateI3D sit among the
        // limited columns but get only Nullable(), with no TruncatedLength.
        Map(m => m.VertragsI3D).Column("VertragsI3D").Nullable();
        Map(m => m.CurrencyFactorIsFixed).Column("CurrencyFactorIsFixed").Nullable();
        Map(m => m.CampaignI3D).Column("CampaignI3D").Nullable();
        Map(m => m.TrackingNumberURL).Column("TrackingNumberURL").TruncatedLength(2000).Nullable();
        Map(m => m.ReceiptUserStateI3D).Column("ReceiptUserStateI3D").Nullable();

        // Items is keyed by LiefKopfI3D in the item table, which holds this header's I3D.
        // Not.KeyUpdate stops NHibernate from writing that key column when the collection changes,
        // so each item must already carry its LiefKopfI3D when saved. Fetch.Join loads the items
        // through an outer join in the same SELECT as the header, which repeats header columns
        // once per item row. Cascade.None means saving, updating or deleting a LiefKopf does
        // nothing to its items, so they must be persisted or removed separately.
        HasMany(f => f.Items)
            .KeyColumn("LiefKopfI3D")
            .Not.KeyUpdate()
            .Fetch.Join()
            .Cascade.None();
    }
}
