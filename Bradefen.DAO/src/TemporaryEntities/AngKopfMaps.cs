/*
 * Maps the AngKopf entity onto the AngKopf table with FluentNHibernate: the constructor registers
 * the identifier, one column per scalar property and a one-to-many collection of items keyed back
 * to the header row. NHibernate reads this map when the configuration and session factory are
 * built, so edits here take effect only at that point. Every column name is spelled out and
 * matches its property name. String properties also carry a TruncatedLength value, and the item
 * collection is loaded together with the header but is never saved or deleted through it.
 */
using Bradefen.DAO.UserTypes;
using FluentNHibernate.Mapping;
using Bradefen.DAO.TemporaryEntities;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
	public class AngKopfMaps : ClassMap<AngKopf>
	{
		/// <summary>
		/// All mapping work happens in this constructor; FluentNHibernate creates the map and
		/// replays these calls while configuring, so the order of the Map calls does not affect
		/// column lookup.
		/// </summary>
		public AngKopfMaps()
		{
			// The table name is stated explicitly so it does not depend on naming conventions
			// applied to the class name.
			Table("AngKopf");
			// No generator is named, so FluentNHibernate chooses one from the type of I3D; code
			// that inserts headers must match that choice.
			Id(m => m.I3D).Column("I3D");
			// From here on, each Map pairs a property with a column of the same name; the explicit
			// Column call keeps the database name fixed even if a property is renamed. Nullable()
			// only affects the column's not-null setting for schema export and NHibernate's null
			// checks; it does not change the property's type.
			Map(m => m.GUI3D).Column("GUI3D").Nullable();
			// Nummer, Version, KundenID, AnschriftID and later Datum have neither Nullable nor
			// Not.Nullable, so no not-null constraint is emitted for them either.
			Map(m => m.Nummer).Column("Nummer");
			Map(m => m.Version).Column("Version");
			Map(m => m.KundenID).Column("KundenID");
			// TruncatedLength is not part of FluentNHibernate's own property API; it is an
			// extension method from the imported namespaces. Its number is chosen per column, for
			// example 500 here and 50 for Strasse below.
			Map(m => m.Empfanger).Column("Empfanger").TruncatedLength(500).Nullable();
			Map(m => m.AnschriftID).Column("AnschriftID");
			Map(m => m.Strasse).Column("Strasse").TruncatedLength(50).Nullable();
			Map(m => m.PLZ).Column("PLZ").TruncatedLength(50).Nullable();
			Map(m => m.Ort).Column("Ort").TruncatedLength(50).Nullable();
			Map(m => m.Tel).Column("Tel").TruncatedLength(30).Nullable();
			Map(m => m.Fax).Column("Fax").TruncatedLength(30).Nullable();
			// This block of I3D and ID columns is mapped as plain values, not as references, so
			// NHibernate loads the raw keys and never follows them to other entities.
			Map(m => m.PersonID).Column("PersonID").Nullable();
			Map(m => m.LiefKundI3D).Column("LiefKundI3D").Nullable();
			Map(m => m.LiefKundAnschriftI3D).Column("LiefKundAnschriftI3D").Nullable();
			Map(m => m.LiefKundPersonI3D).Column("LiefKundPersonI3D").Nullable();
			Map(m => m.ServiceMonate).Column("ServiceMonate").Nullable();
			Map(m => m.IsServiceShare).Column("IsServiceShare").Nullable();
			Map(m => m.LizenznehmerKundI3D).Column("LizenznehmerKundI3D").Nullable();
			Map(m => m.LizenznehmerKundAnschriftI3D).Column("LizenznehmerKundAnschriftI3D").Nullable();
			Map(m => m.LizenznehmerKundPersonI3D).Column("LizenznehmerKundPersonI3D").Nullable();
			Map(m => m.RechKundAnschriftI3D).Column("RechKundAnschriftI3D").Nullable();
			Map(m => m.RechKundPersonI3D).Column("RechKundPersonI3D").Nullable();
			Map(m => m.LcmStatus).Column("LcmStatus").Nullable();
			Map(m => m.ErstelltAusI3D).Column("ErstelltAusI3D").Nullable();
			Map(m => m.ErstelltAusArt).Column("ErstelltAusArt").Nullable();
			Map(m => m.ErstelltAusNummer).Column("ErstelltAusNummer").Nullable();
			Map(m => m.KostenstellenI3D).Column("KostenstellenI3D").Nullable();
			Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
			Map(m => m.FertigungskonfI3D).Column("FertigungskonfI3D").Nullable();
			Map(m => m.InfoAnzeigen).Column("InfoAnzeigen").Nullable();
			Map(m => m.FilialgeberI3D).Column("FilialgeberI3D").Nullable();
			Map(m => m.ErstelltDurch).Column("ErstelltDurch").Nullable();
			Map(m => m.LizenznehmerKundEmpfaenger).Column("LizenznehmerKundEmpfaenger").TruncatedLength(500).Nullable();
			Map(m => m.LizenznehmerKundInfo).Column("LizenznehmerKundInfo").TruncatedLength(500).Nullable();
			Map(m => m.LeistungImAusland).Column("LeistungImAusland").Nullable();
			Map(m => m.LiefKundFremd).Column("LiefKundFremd").Nullable();
			Map(m => m.LSuREvVersand).Column("LSuREvVersand").Nullable();
			Map(m => m.RechKundFremd).Column("RechKundFremd").Nullable();
			Map(m => m.BestNr).Column("BestNr").TruncatedLength(50).Nullable();
			Map(m => m.Zusatztext).Column("Zusatztext").TruncatedLength(50).Nullable();
			Map(m => m.ProjNr).Column("ProjNr").TruncatedLength(50).Nullable();
			Map(m => m.Teillieferung).Column("Teillieferung").Nullable();
			Map(m => m.RechKundI3D).Column("RechKundI3D").Nullable();
			Map(m => m.RechKundEmpfaenger).Column("RechKundEmpfaenger").TruncatedLength(500).Nullable();
			Map(m => m.RechKundInfo).Column("RechKundInfo").TruncatedLength(500).Nullable();
			Map(m => m.BearbeiterI3D).Column("BearbeiterI3D").Nullable();
			Map(m => m.ErstellerI3D).Column("ErstellerI3D").Nullable();
			Map(m => m.FilialI3D).Column("FilialI3D").Nullable();
			Map(m => m.LiefKundEmpfaenger).Column("LiefKundEmpfaenger").TruncatedLength(500).Nullable();
			Map(m => m.LiefKundInfo).Column("LiefKundInfo").TruncatedLength(500).Nullable();
			Map(m => m.AbschlI3D).Column("AbschlI3D").Nullable();
			Map(m => m.AbschlGrund).Column("AbschlGrund").TruncatedLength(100).Nullable();
			Map(m => m.KostentraegerI3D).Column("KostentraegerI3D").Nullable();
			Map(m => m.ZahlKondRechI3D).Column("ZahlKondRechI3D").Nullable();
			Map(m => m.DocDirI3D).Column("DocDirI3D").Nullable();
			Map(m => m.BradefenVersion).Column("BradefenVersion").TruncatedLength(20).Nullable();
			Map(m => m.LockUniqueID).Column("LockUniqueID").TruncatedLength(50).Nullable();
			Map(m => m.FreigabeStatus).Column("FreigabeStatus").Nullable();
			Map(m => m.Techniker2ID).Column("Techniker2ID").Nullable();
			Map(m => m.Leasing).Column("Leasing").Nullable();
			Map(m => m.Direktlieferung).Column("Direktlieferung").Nullable();
			Map(m => m.LieferbedingungsText).Column("LieferbedingungsText").TruncatedLength(1000).Nullable();
			Map(m => m.RechnungskonditionsText).Column("RechnungskonditionsText").TruncatedLength(1000).Nullable();
			Map(m => m.MwStNichtAusweisbar).Column("MwStNichtAusweisbar").Nullable();
			Map(m => m.GeaendertVersion).Column("GeaendertVersion").TruncatedLength(20).Nullable();
			Map(m => m.PostfachAktiv).Column("PostfachAktiv").Nullable();
			Map(m => m.Postfach).Column("Postfach").TruncatedLength(50).Nullable();
			Map(m => m.Angebotklasse).Column("Angebotklasse").Nullable();
			Map(m => m.AngebKlassifI3D).Column("AngebKlassifI3D").Nullable();
			Map(m => m.ToDoI3D).Column("ToDoI3D").Nullable();
			Map(m => m.LandI3D).Column("LandI3D").Nullable();
			Map(m => m.CurrencyI3D).Column("CurrencyI3D").Nullable();
			Map(m => m.CurrencyString).Column("CurrencyString").TruncatedLength(10).Nullable();
			Map(m => m.MwstArt).Column("MwstArt").Nullable();
			Map(m => m.LeasingMonate).Column("LeasingMonate").Nullable();
			Map(m => m.InnendienstID).Column("InnendienstID").Nullable();
			Map(m => m.AussendienstID).Column("AussendienstID").Nullable();
			Map(m => m.TechnikerID).Column("TechnikerID").Nullable();
			// Info has the largest value in this map, 8000. ZahlKond below uses 4000. Any change
			// to these numbers should match the real column width in the table.
			Map(m => m.Info).Column("Info").TruncatedLength(8000).Nullable();
			Map(m => m.ZahlKondID).Column("ZahlKondID").Nullable();
			Map(m => m.ZahlKond).Column("ZahlKond").TruncatedLength(4000).Nullable();
			Map(m => m.LieferbedID).Column("LieferbedID").Nullable();
			Map(m => m.Bar).Column("Bar").Nullable();
			Map(m => m.Status).Column("Status").Nullable();
			Map(m => m.Projektnummer).Column("Projektnummer").TruncatedLength(50).Nullable();
			Map(m => m.AngUeberschrift).Column("AngUeberschrift").TruncatedLength(70).Nullable();
			Map(m => m.LockUserI3D).Column("LockUserI3D").Nullable();
			Map(m => m.LockUser).Column("LockUser").TruncatedLength(50).Nullable();
			Map(m => m.Import).Column("Import").Nullable();
			Map(m => m.IgnoreRabatt).Column("IgnoreRabatt").Nullable();
			// Datum is another column with no nullability call, which sets it apart from the other
			// date columns around it.
			Map(m => m.Datum).Column("Datum");
			Map(m => m.WVorlage).Column("WVorlage").Nullable();
			Map(m => m.ProjektEnde).Column("ProjektEnde").Nullable();
			Map(m => m.ErstelltDatum).Column("ErstelltDatum").Nullable();
			Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
			Map(m => m.VertragsI3D).Column("VertragsI3D").Nullable();
			Map(m => m.CurrencyFactor).Column("CurrencyFactor").Nullable();
			Map(m => m.CurrencyFactorIsFixed).Column("CurrencyFactorIsFixed").Nullable();
			Map(m => m.Abteilung).Column("Abteilung").TruncatedLength(255).Nullable();
			Map(m => m.Mail).Column("Mail").TruncatedLength(255).Nullable();
			Map(m => m.Ansprech).Column("Ansprech").TruncatedLength(128).Nullable();
			Map(m => m.KurzZeich).Column("KurzZeich").TruncatedLength(50).Nullable();
			Map(m => m.Ersteller).Column("Ersteller").TruncatedLength(50).Nullable();
			Map(m => m.CampaignI3D).Column("CampaignI3D").Nullable();
			Map(m => m.Bereitstellung).Column("Bereitstellung").Nullable();
			Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
			Map(m => m.Netto).Column("Netto").Nullable();
			Map(m => m.Brutto).Column("Brutto").Nullable();
			Map(m => m.SummeEK).Column("SummeEK").Nullable();
			Map(m => m.ReceiptUserStateI3D).Column("ReceiptUserStateI3D").Nullable();
			Map(m => m.LeasingSatz).Column("LeasingSatz").Nullable();
			Map(m => m.LeasingRate).Column("LeasingRate").Nullable();
			Map(m => m.ServiceRate).Column("ServiceRate").Nullable();
			Map(m => m.ServiceGebuehr).Column("ServiceGebuehr").Nullable();
			Map(m => m.LeasingGebuehr).Column("LeasingGebuehr").Nullable();
			Map(m => m.NettoOriginal).Column("NettoOriginal").Nullable();
			Map(m => m.BruttoOriginal).Column("BruttoOriginal").Nullable();
			Map(m => m.Rabatt).Column("Rabatt").Nullable();
			// IsCart and CartAssembleArticles are the only two properties marked Not.Nullable. If
			// either one is null at flush time, NHibernate's nullability check rejects the save,
			// and schema export creates both columns as NOT NULL.
			Map(m => m.IsCart).Column("IsCart").Not.Nullable();
			Map(m => m.CartName).Column("CartName").Nullable();
			Map(m => m.CartDescription).Column("CartDescription").Nullable();
			Map(m => m.CartCreatorContactPersonI3D).Column("CartCreatorContactPersonI3D").Nullable();
			Map(m => m.CartAssembleArticles).Column("CartAssembleArticles").Not.Nullable();
			Map(m => m.CartState).Column("CartState").Nullable();
			Map(m => m.SummeEKOriginal).Column("SummeEKOriginal").Nullable();
			Map(m => m.ServiceSatz).Column("ServiceSatz").Nullable();
			Map(m => m.IsPositionProvision).Column("IsPositionProvision").Nullable();

			// Items are joined through AngKopfI3D on the item table. Not.KeyUpdate stops this side
			// from writing that key column, so each item must carry its own header key. Fetch.Join
			// loads the items in the same outer-join query as the header, which means a query that
			// returns many headers can repeat a header once per item. Cascade.None means that
			// saving or deleting a header does nothing to its items; they have to be persisted
			// separately.
			HasMany(m => m.Items)
				.KeyColumn("AngKopfI3D")
				.Not.KeyUpdate()
				.Fetch.Join()
				.Cascade.None();
		}
	}
}
