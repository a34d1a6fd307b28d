/*
 * Maps the VertragKopf entity onto the VertragKopf table with Fluent NHibernate. All the work
 * happens in the constructor, whose calls only describe the mapping and take effect when a Fluent
 * configuration builds its mapping model from this class. The primary key is I3D, and every other
 * scalar property goes to a column named in its Column call. String columns carry explicit
 * lengths, and the Items collection is joined through the VertragKopfI3D column of the child
 * table. Nothing here touches the database directly; NHibernate uses the result for each load,
 * insert and update of VertragKopf and, where schema generation is used, for the table's column
 * definitions.
 */
using Bradefen.DAO.TemporaryEntities;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Mapping für das Entity VertragKopf
    /// </summary>
    public class VertragKopfMaps : ClassMap<VertragKopf>
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public VertragKopfMaps()
        {
            // Every generated SELECT, INSERT and UPDATE for VertragKopf names this table; without
            // this call the table name would come from whatever naming conventions are in effect.
            Table("VertragKopf");
            // I3D is the identifier NHibernate uses to tell instances apart within a session and
            // to build the WHERE clause of updates and deletes. No generator is specified, so
            // Fluent NHibernate picks one from the property's type, and changing that type can
            // change how new keys are produced.
            Id(f => f.I3D).Column("I3D");
            // A string property without Length gets NHibernate's default length of 255;
            // int.MaxValue instead asks for the largest text type the dialect offers, which lets
            // Abrede, Anrede and KuendigungsGrund hold long free text.
            Map(m => m.Abrede).Column("Abrede").Length(int.MaxValue).Nullable();
            Map(m => m.Anrede).Column("Anrede").Length(int.MaxValue).Nullable();
            Map(m => m.KuendigungsGrund).Column("KuendigungsGrund").Length(int.MaxValue).Nullable();
            // Nullable only clears NHibernate's not-null flag; the CLR property still has to
            // accept null. If one of these columns holds NULL and the matching property is a plain
            // value type such as int or bool, loading the row fails instead of yielding a default
            // value.
            Map(m => m.GUI3D).Column("GUI3D").Nullable();
            Map(m => m.Nummer).Column("Nummer").Nullable();
            Map(m => m.Berechnungsart).Column("Berechnungsart").Nullable();
            Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
            Map(m => m.AutoVerlaengerung).Column("AutoVerlaengerung").Nullable();
            Map(m => m.Fremdvertrag).Column("Fremdvertrag").Nullable();
            Map(m => m.KostenstellenI3D).Column("KostenstellenI3D").Nullable();
            Map(m => m.ClickBerechnungsArt).Column("ClickBerechnungsArt").Nullable();
            Map(m => m.Versandart).Column("Versandart").Nullable();
            Map(m => m.AbwAnsprechI3D).Column("AbwAnsprechI3D").Nullable();
            Map(m => m.SLAPriorityI3D).Column("SLAPriorityI3D").Nullable();
            Map(m => m.SepaMandateI3D).Column("SepaMandateI3D").Nullable();
            Map(m => m.AbwKontingentIntervallDauer).Column("AbwKontingentIntervallDauer").Nullable();
            Map(m => m.AbwKontingentIntervallArt).Column("AbwKontingentIntervallArt").Nullable();
            Map(m => m.KontingentAusgleichsArtikelVerwenden).Column("KontingentAusgleichsArtikelVerwenden").Nullable();
            Map(m => m.KontingentUeberbuchung).Column("KontingentUeberbuchung").Nullable();
            Map(m => m.FilialgeberI3D).Column("FilialgeberI3D").Nullable();
            Map(m => m.RestMitnehmen).Column("RestMitnehmen").Nullable();
            Map(m => m.Freikopien).Column("Freikopien").Nullable();
            Map(m => m.AbwAbrechnungIntervallDauer).Column("AbwAbrechnungIntervallDauer").Nullable();
            Map(m => m.AbwAbrechnungIntervallArt).Column("AbwAbrechnungIntervallArt").Nullable();
            Map(m => m.KontingentVertrag).Column("KontingentVertrag").Nullable();
            Map(m => m.KontingentArt).Column("KontingentArt").Nullable();
            Map(m => m.KontingentAusgleichArtikelI3D).Column("KontingentAusgleichArtikelI3D").Nullable();
            // These ...I3D columns are mapped as plain values rather than as References, so
            // loading a header does not load the related rows; code that needs them has to resolve
            // the ids separately.
            Map(m => m.RechKundAnschriftI3D).Column("RechKundAnschriftI3D").Nullable();
            Map(m => m.RechKundPersonI3D).Column("RechKundPersonI3D").Nullable();
            Map(m => m.InfoAnzeigen).Column("InfoAnzeigen").Nullable();
            Map(m => m.LizenznehmerKundI3D).Column("LizenznehmerKundI3D").Nullable();
            Map(m => m.LizenznehmerKundAnschriftI3D).Column("LizenznehmerKundAnschriftI3D").Nullable();
            Map(m => m.LizenznehmerKundPersonI3D).Column("LizenznehmerKundPersonI3D").Nullable();
            Map(m => m.RechKundFremd).Column("RechKundFremd").Nullable();
            Map(m => m.Teillieferung).Column("Teillieferung").Nullable();
            Map(m => m.LiefKundI3D).Column("LiefKundI3D").Nullable();
            Map(m => m.LiefKundAnschriftI3D).Column("LiefKundAnschriftI3D").Nullable();
            Map(m => m.LiefKundPersonI3D).Column("LiefKundPersonI3D").Nullable();
            Map(m => m.RechKundI3D).Column("RechKundI3D").Nullable();
            Map(m => m.FreigabeStatus).Column("FreigabeStatus").Nullable();
            Map(m => m.FertigungskonfI3D).Column("FertigungskonfI3D").Nullable();
            Map(m => m.Direktlieferung).Column("Direktlieferung").Nullable();
            Map(m => m.LeistungImAusland).Column("LeistungImAusland").Nullable();
            Map(m => m.LiefKundFremd).Column("LiefKundFremd").Nullable();
            Map(m => m.LSuREvVersand).Column("LSuREvVersand").Nullable();
            Map(m => m.BearbeiterI3D).Column("BearbeiterI3D").Nullable();
            Map(m => m.FilialI3D).Column("FilialI3D").Nullable();
            Map(m => m.InnendienstID).Column("InnendienstID").Nullable();
            Map(m => m.TechnikerID).Column("TechnikerID").Nullable();
            Map(m => m.Techniker2ID).Column("Techniker2ID").Nullable();
            Map(m => m.IgnoreRabatt).Column("IgnoreRabatt").Nullable();
            Map(m => m.VertragsEndeToDoVorlauf).Column("VertragsEndeToDoVorlauf").Nullable();
            Map(m => m.VertragsRechToDoI3D).Column("VertragsRechToDoI3D").Nullable();
            Map(m => m.VertragsRechToDoVorlauf).Column("VertragsRechToDoVorlauf").Nullable();
            Map(m => m.DocDirI3D).Column("DocDirI3D").Nullable();
            Map(m => m.Bar).Column("Bar").Nullable();
            Map(m => m.ToDoI3D).Column("ToDoI3D").Nullable();
            Map(m => m.AussendienstID).Column("AussendienstID").Nullable();
            Map(m => m.ErstelltDurch).Column("ErstelltDurch").Nullable();
            Map(m => m.Verlaengerung).Column("Verlaengerung").Nullable();
            Map(m => m.MwStNichtAusweisbar).Column("MwStNichtAusweisbar").Nullable();
            Map(m => m.VollerBetragBeiNormierung).Column("VollerBetragBeiNormierung").Nullable();
            Map(m => m.VertragsEndeToDoI3D).Column("VertragsEndeToDoI3D").Nullable();
            Map(m => m.Rahmenvertrag).Column("Rahmenvertrag").Nullable();
            Map(m => m.ReaktionszeitArt1).Column("ReaktionszeitArt1").Nullable();
            Map(m => m.ReaktionszeitDauer1).Column("ReaktionszeitDauer1").Nullable();
            Map(m => m.ReaktionszeitArt2).Column("ReaktionszeitArt2").Nullable();
            Map(m => m.ReaktionszeitDauer2).Column("ReaktionszeitDauer2").Nullable();
            // Version is mapped with Map, not with Fluent's Version(), so it is an ordinary
            // column: NHibernate neither increments it nor adds it to the WHERE clause of updates,
            // and concurrent edits are not detected through it.
            Map(m => m.Version).Column("Version").Nullable();
            Map(m => m.RechKopfI3D).Column("RechKopfI3D").Nullable();
            Map(m => m.Wartung1ToDoI3D).Column("Wartung1ToDoI3D").Nullable();
            Map(m => m.Wartung2ToDoI3D).Column("Wartung2ToDoI3D").Nullable();
            Map(m => m.RechnungNormieren).Column("RechnungNormieren").Nullable();
            Map(m => m.Wartung1Personal).Column("Wartung1Personal").Nullable();
            Map(m => m.Wartung2Personal).Column("Wartung2Personal").Nullable();
            Map(m => m.LandI3D).Column("LandI3D").Nullable();
            Map(m => m.PostfachAktiv).Column("PostfachAktiv").Nullable();
            Map(m => m.WartungIntervallArt2).Column("WartungIntervallArt2").Nullable();
            Map(m => m.WartungIntervallDauer2).Column("WartungIntervallDauer2").Nullable();
            Map(m => m.Sammelrechnung).Column("Sammelrechnung").Nullable();
            Map(m => m.SNPflicht).Column("SNPflicht").Nullable();
            Map(m => m.LaufzeitDauer).Column("LaufzeitDauer").Nullable();
            Map(m => m.WartungIntervallArt).Column("WartungIntervallArt").Nullable();
            Map(m => m.WartungIntervallDauer).Column("WartungIntervallDauer").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.LieferbedingungI3D).Column("LieferbedingungI3D").Nullable();
            Map(f => f.DeliveryConditionText).Column("DeliveryConditionText").Length(255).Nullable();
            Map(m => m.CurrencyI3D).Column("CurrencyI3D").Nullable();
            Map(m => m.KuendigungsFristDauer2).Column("KuendigungsFristDauer2").Nullable();
            Map(m => m.KuendigungsFristArt2).Column("KuendigungsFristArt2").Nullable();
            Map(m => m.AbrechnungIntervallDauer).Column("AbrechnungIntervallDauer").Nullable();
            Map(m => m.AbrechnungIntervallArt).Column("AbrechnungIntervallArt").Nullable();
            Map(m => m.AutoAbrechnung).Column("AutoAbrechnung").Nullable();
            Map(m => m.LaufzeitArt).Column("LaufzeitArt").Nullable();
            Map(m => m.PersonID).Column("PersonID").Nullable();
            Map(m => m.LieferantenI3D).Column("LieferantenI3D").Nullable();
            Map(m => m.VertragsArtI3D).Column("VertragsArtI3D").Nullable();
            Map(m => m.ZahlKondI3D).Column("ZahlKondI3D").Nullable();
            Map(m => m.KuendigungsFristDauer1).Column("KuendigungsFristDauer1").Nullable();
            Map(m => m.KuendigungsFristArt1).Column("KuendigungsFristArt1").Nullable();
            Map(m => m.Stammblattbezogen).Column("Stammblattbezogen").Nullable();
            Map(m => m.Kuendigungsart).Column("Kuendigungsart").Nullable();
            Map(m => m.Laufzeit).Column("Laufzeit").Nullable();
            Map(m => m.ErstellerI3D).Column("ErstellerI3D").Nullable();
            Map(m => m.KundenID).Column("KundenID").Nullable();
            Map(m => m.AnschriftID).Column("AnschriftID").Nullable();
            // Beginn, Ende and the other date columns below follow the same rule as the ids above:
            // a NULL in the table can only be loaded into a nullable property type.
            Map(m => m.Beginn).Column("Beginn").Nullable();
            Map(m => m.Ende).Column("Ende").Nullable();
            // GeaendertAm, GeaendertDatum and GeaendertVon are plain mapped columns, and nothing
            // in this mapping fills them automatically, so the code that changes a header has to
            // set them itself.
            Map(m => m.GeaendertAm).Column("GeaendertAm").Nullable();
            Map(m => m.KuendigungsDatum).Column("KuendigungsDatum").Nullable();
            Map(m => m.LetzteRechnungDatum).Column("LetzteRechnungDatum").Nullable();
            Map(m => m.Datum).Column("Datum").Nullable();
            Map(m => m.LetztesNachberechnungsDatum).Column("LetztesNachberechnungsDatum").Nullable();
            Map(m => m.KontingentRestWertStartDatum).Column("KontingentRestWertStartDatum").Nullable();
            Map(m => m.AbschlussDatum).Column("AbschlussDatum").Nullable();
            Map(m => m.AbrechnungBeginn).Column("AbrechnungBeginn").Nullable();
            Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
            Map(m => m.ErstelltDatum).Column("ErstelltDatum").Nullable();
            Map(m => m.Bereitstellung).Column("Bereitstellung").Nullable();
            Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
            Map(m => m.WVorlage).Column("WVorlage").Nullable();
            // CurrencyFactor and the amount columns below have no Precision or Scale, so schema
            // generation uses the dialect's defaults for their types, and any tighter limit comes
            // from the table itself rather than from this mapping.
            Map(m => m.CurrencyFactor).Column("CurrencyFactor").Nullable();
            Map(m => m.Brutto).Column("Brutto").Nullable();
            Map(m => m.Netto).Column("Netto").Nullable();
            Map(m => m.SummeEK).Column("SummeEK").Nullable();
            Map(m => m.AnfangsKosten).Column("AnfangsKosten").Nullable();
            Map(m => m.KontingentWert).Column("KontingentWert").Nullable();
            Map(m => m.KontingentAusglVerbrauchtStunden).Column("KontingentAusglVerbrauchtStunden").Nullable();
            Map(m => m.KontingentAusglVerbrauchtBetrag).Column("KontingentAusglVerbrauchtBetrag").Nullable();
            Map(m => m.SummeEKOriginal).Column("SummeEKOriginal").Nullable();
            Map(m => m.KontingentRestWertStart).Column("KontingentRestWertStart").Nullable();
            Map(m => m.KontingentMindMenge).Column("KontingentMindMenge").Nullable();
            Map(m => m.KontingentVerbrauchtStunden).Column("KontingentVerbrauchtStunden").Nullable();
            Map(m => m.KontingentVerbrauchtBetrag).Column("KontingentVerbrauchtBetrag").Nullable();
            Map(m => m.NettoOriginal).Column("NettoOriginal").Nullable();
            Map(m => m.BruttoOriginal).Column("BruttoOriginal").Nullable();
            Map(m => m.Rabatt).Column("Rabatt").Nullable();
            Map(m => m.IsPositionProvision).Column("IsPositionProvision").Nullable();
            // From here on, the string properties carry explicit lengths that must stay in step
            // with the table's column sizes; NHibernate uses them for schema generation and for
            // sizing query parameters. For example, Info allows 8000 characters while Tel and Fax
            // allow 30.
            Map(m => m.FremdvertragText).Column("FremdvertragText").Length(1000).Nullable();
            Map(m => m.Empfaenger).Column("Empfaenger").Length(1000).Nullable();
            Map(m => m.GeaendertVon).Column("GeaendertVon").Length(50).Nullable();
            Map(m => m.Tel).Column("Tel").Length(30).Nullable();
            Map(m => m.Fax).Column("Fax").Length(30).Nullable();
            Map(m => m.Mail).Column("Mail").Length(255).Nullable();
            Map(m => m.LizenznehmerKundEmpfaenger).Column("LizenznehmerKundEmpfaenger").Length(500).Nullable();
            Map(m => m.LizenznehmerKundInfo).Column("LizenznehmerKundInfo").Length(500).Nullable();
            Map(m => m.Versandmail).Column("Versandmail").Length(200).Nullable();
            Map(m => m.KontingentUnterwarenGr).Column("KontingentUnterwarenGr").Length(200).Nullable();
            Map(m => m.LiefKundEmpfaenger).Column("LiefKundEmpfaenger").Length(500).Nullable();
            Map(m => m.LiefKundInfo).Column("LiefKundInfo").Length(500).Nullable();
            Map(m => m.RechKundInfo).Column("RechKundInfo").Length(500).Nullable();
            Map(m => m.RechKundEmpfaenger).Column("RechKundEmpfaenger").Length(500).Nullable();
            Map(m => m.Ansprech).Column("Ansprech").Length(128).Nullable();
            Map(m => m.ZahlKond).Column("ZahlKond").Length(4000).Nullable();
            Map(m => m.GeaendertVersion).Column("GeaendertVersion").Length(20).Nullable();
            Map(m => m.LockUser).Column("LockUser").Length(50).Nullable();
            Map(m => m.BradefenVersion).Column("BradefenVersion").Length(20).Nullable();
            Map(m => m.Info).Column("Info").Length(8000).Nullable();
            Map(m => m.KurzZeich).Column("KurzZeich").Length(50).Nullable();
            Map(m => m.Ersteller).Column("Ersteller").Length(50).Nullable();
            Map(m => m.LieferantTelefon).Column("LieferantTelefon").Length(30).Nullable();
            Map(m => m.LieferantFax).Column("LieferantFax").Length(30).Nullable();
            Map(m => m.LieferantEMail).Column("LieferantEMail").Length(255).Nullable();
            Map(m => m.LieferantVertragsNr).Column("LieferantVertragsNr").Length(100).Nullable();
            Map(m => m.RechEmpfaenger).Column("RechEmpfaenger").Length(500).Nullable();
            Map(m => m.ErstelltVersion).Column("ErstelltVersion").Length(20).Nullable();
            Map(m => m.Zusatztext).Column("Zusatztext").Length(70).Nullable();
            Map(m => m.BestNr).Column("BestNr").Length(50).Nullable();
            Map(m => m.ProjNr).Column("ProjNr").Length(50).Nullable();
            Map(m => m.ReferenzNr).Column("ReferenzNr").Length(255).Nullable();
            Map(m => m.LieferantName).Column("LieferantName").Length(240).Nullable();
            Map(m => m.LieferantAnsprech).Column("LieferantAnsprech").Length(60).Nullable();
            Map(m => m.Strasse).Column("Strasse").Length(300).Nullable();
            Map(m => m.PLZ).Column("PLZ").Length(50).Nullable();
            Map(m => m.Ort).Column("Ort").Length(50).Nullable();
            Map(m => m.CurrencyString).Column("CurrencyString").Length(10).Nullable();
            Map(m => m.Postfach).Column("Postfach").Length(50).Nullable();
            Map(m => m.Abteilung).Column("Abteilung").Length(255).Nullable();
            // The column name starts with a lowercase i and so differs from the property name
            // IsContingentLimitBilling; whether the case matters depends on the database's case
            // rules, so a rename must keep this column string exactly as it is.
            Map(m => m.IsContingentLimitBilling).Column("isContingentLimitBilling").Nullable();
            Map(m => m.ContingentLimitValue).Column("ContingentLimitValue").Nullable();
            Map(m => m.ContingentLimitKind).Column("ContingentLimitKind").Nullable();
            Map(m => m.Name).Column("Name").Length(256).Nullable();
            Map(m => m.WithStaffelPrice).Column("WithStaffelPrice").Nullable();
            Map(m => m.IsMonitoring).Column("IsMonitoring").Nullable();
            Map(m => m.MonitoringValue).Column("MonitoringValue").Nullable();
            Map(m => m.CalcNeedKind).Column("CalcNeedKind").Nullable();
            Map(m => m.HourlySurchargeRateI3D).Column("HourlySurchargeRateI3D").Nullable();
            Map(m => m.ReceiptUserStateI3D).Column("ReceiptUserStateI3D").Nullable();
            Map(m => m.KostentraegerI3D).Column("KostentraegerI3D").Nullable();
            Map(m => m.ContingentBillingContractI3D).Column("ContingentBillingContractI3D").Nullable();
            // IsDisplayedOnWeb is the only property here mapped as not nullable, so NHibernate's
            // not-null check applies to it. Default("0") only enters generated DDL as a column
            // default; NHibernate still writes the property's own value on every insert, so the
            // default takes effect only for rows inserted outside this mapping.
            Map(m => m.IsDisplayedOnWeb).Column("IsDisplayedOnWeb").Not.Nullable().Default("0");
            Map(m => m.WebReportI3D).Column("WebReportI3D").Nullable();


            // Items is loaded through the VertragKopfI3D column in the child table, which must
            // hold this header's I3D. Not.KeyUpdate stops NHibernate from issuing the extra UPDATE
            // that would set or clear that column when the collection changes, so each item has to
            // carry the key itself. Fetch.Join loads the items with an outer join when a header is
            // fetched by id or criteria, which can repeat the header once per item in list
            // results. Cascade.None means saving or deleting a header leaves its items untouched.
            HasMany(f => f.Items).KeyColumn("VertragKopfI3D").Not.KeyUpdate().Fetch.Join().Cascade.None();
        }
    }
}
