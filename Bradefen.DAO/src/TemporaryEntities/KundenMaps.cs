/*
 * Tells NHibernate how to persist the Kunden entity. The constructor runs when FluentNHibernate
 * builds its configuration. It binds the entity to the Kunden table, sets a key that the
 * application assigns, and maps each remaining property to a column of the same name. Every
 * property mapping is marked nullable, so those columns may hold NULL and NHibernate skips its
 * not-null check for them at flush. String sizes come in three kinds: unbounded through
 * Length(int.MaxValue), fixed through Length(n), and two through TruncatedLength.
 */
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;
using Bradefen.Interfaces.Accounts;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities;

/// <summary>
/// Deriving from ClassMap&lt;Kunden&gt; makes this the class mapping for Kunden once it is added to
/// the FluentNHibernate configuration. A second ClassMap for the same entity would make NHibernate
/// reject the configuration as a duplicate mapping.
/// </summary>
public class KundenMaps : ClassMap<Kunden>
{
    /// <summary>
    /// All mapping work happens in the constructor, because FluentNHibernate creates the map and
    /// reads back the calls it made. These calls only record metadata and touch no database. The
    /// order of the Map lines does not change what is stored, but it does set the column order in
    /// the INSERT and UPDATE statements NHibernate generates.
    /// </summary>
    public KundenMaps()
    {
        // Naming the table explicitly stops a naming convention from deriving a different name
        // from the class. The string must match the physical table, and the database's collation
        // decides whether case matters.
        Table("Kunden");

        // I3D is the primary key, and Assigned means NHibernate never generates it. The caller
        // must set a unique value before Save. Otherwise the insert uses whatever the property
        // holds, such as its type's default, and a second entity with the same key fails at the
        // database. An assigned id cannot tell NHibernate whether an entity is new, so
        // SaveOrUpdate may need to query the row first.
        Id(m => m.I3D)
            .Column("I3D")
            .GeneratedBy
            .Assigned();

        // Length(int.MaxValue) lifts NHibernate's default string length of 255, so these free-text
        // columns are declared unbounded. With a SQL Server dialect, this is what makes schema
        // export produce a max-sized column instead of one that is 255 long.
        Map(m => m.AkqZusatzinfo).Column("AkqZusatzinfo").Length(int.MaxValue).Nullable();
        Map(m => m.Kommentar).Column("Kommentar").Length(int.MaxValue).Nullable();
        Map(m => m.NeuInfoAngebot).Column("NeuInfoAngebot").Length(int.MaxValue).Nullable();
        Map(m => m.NeuInfoAuftrag).Column("NeuInfoAuftrag").Length(int.MaxValue).Nullable();
        Map(m => m.NeuInfoLieferschein).Column("NeuInfoLieferschein").Length(int.MaxValue).Nullable();
        Map(m => m.NeuInfoAbholschein).Column("NeuInfoAbholschein").Length(int.MaxValue).Nullable();
        Map(m => m.NeuInfoRechnung).Column("NeuInfoRechnung").Length(int.MaxValue).Nullable();
        Map(m => m.NeuInfoHelpdesk).Column("NeuInfoHelpdesk").Length(int.MaxValue).Nullable();
        Map(m => m.NeuInfoGutschrift).Column("NeuInfoGutschrift").Length(int.MaxValue).Nullable();
        // From here to ActStatus, the mappings give no length or type, so NHibernate infers each
        // SQL type from the property's CLR type. If any of these properties is a string, it falls
        // back to the default length of 255. Column only pins the name, so a property can be
        // renamed in code while the string keeps pointing at the existing column.
        Map(m => m.KundenNummer).Column("KundenNummer").Nullable();
        Map(m => m.KundenNummerExt).Column("KundenNummerExt").Nullable();
        Map(m => m.Haendler).Column("Haendler").Nullable();
        Map(m => m.Endkunde).Column("Endkunde").Nullable();
        Map(m => m.Firmenkunde).Column("Firmenkunde").Nullable();
        Map(m => m.RechnungVersandArt).Column("RechnungVersandArt").Nullable();
        Map(m => m.AbwMailRechnungEmpfaengerI3D).Column("AbwMailRechnungEmpfaengerI3D").Nullable();
        Map(m => m.BillingInterval).Column("BillingInterval").Nullable();
        Map(m => m.VertriebssteuerungI3D).Column("VertriebssteuerungI3D").Nullable();
        Map(m => m.AbholDirI3D).Column("AbholDirI3D").Nullable();
        Map(m => m.AkqWichtig).Column("AkqWichtig").Nullable();
        Map(m => m.KundenArt5).Column("KundenArt5").Nullable();
        Map(m => m.Betreuer5I3D).Column("Betreuer5I3D").Nullable();
        Map(m => m.Betreuer6I3D).Column("Betreuer6I3D").Nullable();
        Map(m => m.LimitBerechnungsArt).Column("LimitBerechnungsArt").Nullable();
        Map(m => m.AkqWiedervorlageEinstellung).Column("AkqWiedervorlageEinstellung").Nullable();
        Map(m => m.AkqWiedervorlageArt).Column("AkqWiedervorlageArt").Nullable();
        Map(m => m.AkqWiedervorlageDauer).Column("AkqWiedervorlageDauer").Nullable();
        Map(m => m.DistributorI3D).Column("DistributorI3D").Nullable();
        Map(m => m.GutDirI3D).Column("GutDirI3D").Nullable();
        Map(m => m.KeinFrachtartikel).Column("KeinFrachtartikel").Nullable();
        Map(m => m.RabatttextNichtAnzeigen).Column("RabatttextNichtAnzeigen").Nullable();
        Map(m => m.FertigungskonfigurationsPflicht).Column("FertigungskonfigurationsPflicht").Nullable();
        Map(m => m.FertigungskonfigurationDrucken).Column("FertigungskonfigurationDrucken").Nullable();
        Map(m => m.LagerI3D).Column("LagerI3D").Nullable();
        Map(m => m.UnterweisungAktiv).Column("UnterweisungAktiv").Nullable();
        Map(m => m.KontakteI3D).Column("KontakteI3D").Nullable();
        Map(m => m.AuftragsperreNachMahnung).Column("AuftragsperreNachMahnung").Nullable();
        Map(m => m.MailDirI3D).Column("MailDirI3D").Nullable();
        Map(m => m.Lieferantenbewertung).Column("Lieferantenbewertung").Nullable();
        Map(m => m.ISOzertifiziert).Column("ISOzertifiziert").Nullable();
        Map(m => m.ErstelltDurch).Column("ErstelltDurch").Nullable();
        Map(m => m.MahnungAnAbwRechAnschrift).Column("MahnungAnAbwRechAnschrift").Nullable();
        Map(m => m.AbwPersonI3D).Column("AbwPersonI3D").Nullable();
        Map(m => m.AbwLiefAnschriftI3D).Column("AbwLiefAnschriftI3D").Nullable();
        Map(m => m.AbwLiefKundeI3D).Column("AbwLiefKundeI3D").Nullable();
        Map(m => m.AbwLiefPersonI3D).Column("AbwLiefPersonI3D").Nullable();
        Map(m => m.ProjNrNoetig).Column("ProjNrNoetig").Nullable();
        Map(m => m.AkqAnzahlFrei).Column("AkqAnzahlFrei").Nullable();
        Map(m => m.RechRepI3DDruck).Column("RechRepI3DDruck").Nullable();
        Map(m => m.GutRepI3DFax).Column("GutRepI3DFax").Nullable();
        Map(m => m.GutRepI3DMail).Column("GutRepI3DMail").Nullable();
        Map(m => m.GutRepI3DDruck).Column("GutRepI3DDruck").Nullable();
        Map(m => m.AngDirI3D).Column("AngDirI3D").Nullable();
        Map(m => m.SondervereinbarungI3D).Column("SondervereinbarungI3D").Nullable();
        Map(m => m.LiefRepI3DDruck).Column("LiefRepI3DDruck").Nullable();
        Map(m => m.AbhRepI3DFax).Column("AbhRepI3DFax").Nullable();
        Map(m => m.AbhRepI3DMail).Column("AbhRepI3DMail").Nullable();
        Map(m => m.AbhRepI3DDruck).Column("AbhRepI3DDruck").Nullable();
        Map(m => m.RechRepI3DFax).Column("RechRepI3DFax").Nullable();
        Map(m => m.RechRepI3DMail).Column("RechRepI3DMail").Nullable();
        Map(m => m.AufRepI3DDruck).Column("AufRepI3DDruck").Nullable();
        Map(m => m.SerRepI3DFax).Column("SerRepI3DFax").Nullable();
        Map(m => m.SerRepI3DMail).Column("SerRepI3DMail").Nullable();
        Map(m => m.SerRepI3DDruck).Column("SerRepI3DDruck").Nullable();
        Map(m => m.LiefRepI3DFax).Column("LiefRepI3DFax").Nullable();
        Map(m => m.LiefRepI3DMail).Column("LiefRepI3DMail").Nullable();
        Map(m => m.VertragDirI3D).Column("VertragDirI3D").Nullable();
        Map(m => m.AngRepI3DFax).Column("AngRepI3DFax").Nullable();
        Map(m => m.AngRepI3DMail).Column("AngRepI3DMail").Nullable();
        Map(m => m.AngRepI3DDruck).Column("AngRepI3DDruck").Nullable();
        Map(m => m.AufRepI3DFax).Column("AufRepI3DFax").Nullable();
        Map(m => m.AufRepI3DMail).Column("AufRepI3DMail").Nullable();
        // MahnungNachTagen, MahnungNachTagen2 and MahnungNachTagen3 are three separate columns.
        // The mapping ties their values together in no way, so any ordering among them must be
        // kept by the code that sets them.
        Map(m => m.MahnungNachTagen).Column("MahnungNachTagen").Nullable();
        Map(m => m.MahnungNachTagen2).Column("MahnungNachTagen2").Nullable();
        Map(m => m.MahnungNachTagen3).Column("MahnungNachTagen3").Nullable();
        Map(m => m.RWUebergabe).Column("RWUebergabe").Nullable();
        Map(m => m.RWPersonalI3D).Column("RWPersonalI3D").Nullable();
        Map(m => m.KundenHerkunftI3D).Column("KundenHerkunftI3D").Nullable();
        Map(m => m.GutRepAnz).Column("GutRepAnz").Nullable();
        Map(m => m.VertriebsgebietI3D).Column("VertriebsgebietI3D").Nullable();
        Map(m => m.LiefDublRepI3D).Column("LiefDublRepI3D").Nullable();
        Map(m => m.LiefDublRepAnz).Column("LiefDublRepAnz").Nullable();
        Map(m => m.RechDublRepI3D).Column("RechDublRepI3D").Nullable();
        Map(m => m.RechDublRepAnz).Column("RechDublRepAnz").Nullable();
        Map(m => m.LiefRepAnz).Column("LiefRepAnz").Nullable();
        Map(m => m.AbhRepI3D).Column("AbhRepI3D").Nullable();
        Map(m => m.AbhRepAnz).Column("AbhRepAnz").Nullable();
        Map(m => m.RechRepI3D).Column("RechRepI3D").Nullable();
        Map(m => m.RechRepAnz).Column("RechRepAnz").Nullable();
        Map(m => m.GutRepI3D).Column("GutRepI3D").Nullable();
        Map(m => m.AngRepAnz).Column("AngRepAnz").Nullable();
        Map(m => m.AufRepI3D).Column("AufRepI3D").Nullable();
        Map(m => m.AufRepAnz).Column("AufRepAnz").Nullable();
        Map(m => m.SerRepI3D).Column("SerRepI3D").Nullable();
        Map(m => m.SerRepAnz).Column("SerRepAnz").Nullable();
        Map(m => m.LiefRepI3D).Column("LiefRepI3D").Nullable();
        Map(m => m.Waehrung).Column("Waehrung").Nullable();
        Map(m => m.Abhaengigkeit).Column("Abhaengigkeit").Nullable();
        Map(m => m.BankLand).Column("BankLand").Nullable();
        Map(m => m.BankLand02).Column("BankLand02").Nullable();
        Map(m => m.Vertrag).Column("Vertrag").Nullable();
        Map(m => m.AngRepI3D).Column("AngRepI3D").Nullable();
        Map(m => m.RechDirI3D).Column("RechDirI3D").Nullable();
        Map(m => m.ProjDirI3D).Column("ProjDirI3D").Nullable();
        Map(m => m.KlassifizierungI3D).Column("KlassifizierungI3D").Nullable();
        Map(m => m.TaetDirI3D).Column("TaetDirI3D").Nullable();
        Map(m => m.ToDoAkquiseI3D).Column("ToDoAkquiseI3D").Nullable();
        Map(m => m.MWStAktiv).Column("MWStAktiv").Nullable();
        Map(m => m.Gesperrt).Column("Gesperrt").Nullable();
        Map(m => m.AbwKundeI3D).Column("AbwKundeI3D").Nullable();
        Map(m => m.AbwAnschriftI3D).Column("AbwAnschriftI3D").Nullable();
        Map(m => m.HlpDirI3D).Column("HlpDirI3D").Nullable();
        Map(m => m.GerDirI3D).Column("GerDirI3D").Nullable();
        Map(m => m.AufDirI3D).Column("AufDirI3D").Nullable();
        Map(m => m.DefaultAnschrift).Column("DefaultAnschrift").Nullable();
        Map(m => m.Preisliste).Column("Preisliste").Nullable();
        Map(m => m.AkqVIP).Column("AkqVIP").Nullable();
        // This column name is all lowercase, unlike its neighbours, and ZahlkondLief and
        // ZahlkondAbhol also differ in case from ZahlKondRech and the others. Keep these strings
        // exactly as the table spells them. Whether a differently cased name would still match
        // depends on the database collation.
        Map(m => m.werbesperre).Column("werbesperre").Nullable();
        Map(m => m.Techniker2ID).Column("Techniker2ID").Nullable();
        Map(m => m.MahnPersonI3D).Column("MahnPersonI3D").Nullable();
        Map(m => m.KundenArt).Column("KundenArt").Nullable();
        Map(m => m.AkqAnzahlServer).Column("AkqAnzahlServer").Nullable();
        Map(m => m.AkqAnzahlPC).Column("AkqAnzahlPC").Nullable();
        Map(m => m.AkqBearbeitet).Column("AkqBearbeitet").Nullable();
        Map(m => m.AkqAkquiseKomplett).Column("AkqAkquiseKomplett").Nullable();
        Map(m => m.AkqStammdatKomplett).Column("AkqStammdatKomplett").Nullable();
        Map(m => m.SerDirI3D).Column("SerDirI3D").Nullable();
        Map(m => m.UnterweisungI3D).Column("UnterweisungI3D").Nullable();
        Map(m => m.LiefDirI3D).Column("LiefDirI3D").Nullable();
        Map(m => m.Import).Column("Import").Nullable();
        Map(m => m.ProvArt).Column("ProvArt").Nullable();
        Map(m => m.ProvPersonalI3D).Column("ProvPersonalI3D").Nullable();
        Map(m => m.AnzahlRech).Column("AnzahlRech").Nullable();
        Map(m => m.AnzahlRechDup).Column("AnzahlRechDup").Nullable();
        Map(m => m.AnzahlBuchh).Column("AnzahlBuchh").Nullable();
        Map(m => m.BestNrNoetig).Column("BestNrNoetig").Nullable();
        Map(m => m.RootDirI3D).Column("RootDirI3D").Nullable();
        Map(m => m.BestDirI3D).Column("BestDirI3D").Nullable();
        Map(m => m.InnendienstID).Column("InnendienstID").Nullable();
        Map(m => m.AussendienstID).Column("AussendienstID").Nullable();
        Map(m => m.TechnikerID).Column("TechnikerID").Nullable();
        Map(m => m.AenderungID).Column("AenderungID").Nullable();
        Map(m => m.AnzahlLiefer).Column("AnzahlLiefer").Nullable();
        Map(m => m.AnzahlLieferDup).Column("AnzahlLieferDup").Nullable();
        Map(m => m.ZahlKondGut).Column("ZahlKondGut").Nullable();
        Map(m => m.ZahlKondLiefBed).Column("ZahlKondLiefBed").Nullable();
        Map(m => m.AgbErhaBenu).Column("AgbErhaBenu").Nullable();
        Map(m => m.AnlaBenu).Column("AnlaBenu").Nullable();
        Map(m => m.Status).Column("Status").Nullable();
        Map(m => m.MandantID).Column("MandantID").Nullable();
        Map(m => m.ZahlKondAng).Column("ZahlKondAng").Nullable();
        Map(m => m.ZahlKondAuf).Column("ZahlKondAuf").Nullable();
        Map(m => m.ZahlKondSer).Column("ZahlKondSer").Nullable();
        Map(m => m.ZahlkondLief).Column("ZahlkondLief").Nullable();
        Map(m => m.ZahlkondAbhol).Column("ZahlkondAbhol").Nullable();
        Map(m => m.ZahlKondRech).Column("ZahlKondRech").Nullable();
        Map(m => m.Interessent).Column("Interessent").Nullable();
        Map(m => m.Faxverteiler).Column("Faxverteiler").Nullable();
        Map(m => m.Mailverteiler).Column("Mailverteiler").Nullable();
        Map(m => m.Kreditor).Column("Kreditor").Nullable();
        Map(m => m.Mwstkz).Column("Mwstkz").Nullable();
        Map(m => m.EG).Column("EG").Nullable();
        Map(m => m.AgbErhaDatu).Column("AgbErhaDatu").Nullable();
        Map(m => m.AnlaDatum).Column("AnlaDatum").Nullable();
        Map(m => m.Aenderung).Column("Aenderung").Nullable();
        Map(m => m.AkqWiedervorlage).Column("AkqWiedervorlage").Nullable();
        Map(m => m.LastWebLogin).Column("LastWebLogin").Nullable();
        Map(m => m.RWDatum).Column("RWDatum").Nullable();
        Map(m => m.AkqFreiDatum1).Column("AkqFreiDatum1").Nullable();
        Map(m => m.AkqFreiDatum2).Column("AkqFreiDatum2").Nullable();
        Map(m => m.Rabatt).Column("Rabatt").Nullable();
        Map(m => m.Limit).Column("Limit").Nullable();
        Map(m => m.LimitVerfuegbar).Column("LimitVerfuegbar").Nullable();
        Map(m => m.AufschlagVKProzent).Column("AufschlagVKProzent").Nullable();
        Map(m => m.Bonus).Column("Bonus").Nullable();
        Map(m => m.HDFreigabeWesen).Column("HDFreigabeWesen").Nullable();
        // Name and Kurzbezeichnung are the only two mappings that use TruncatedLength instead of
        // Length, with limits of 240 and 30. Keep these numbers in step with the real column sizes
        // when either side changes.
        Map(m => m.Name).Column("Name").TruncatedLength(240).Nullable();
        // From here on, Length(n) is the size NHibernate declares for the column in generated
        // schema and uses when sizing parameters. For example, Fon and Fax are declared as 30
        // characters, KdEMail as 255, and OrdnerLink as 500.
        Map(m => m.Fon).Column("Fon").Length(30).Nullable();
        Map(m => m.Fax).Column("Fax").Length(30).Nullable();
        Map(m => m.KdEMail).Column("KdEMail").Length(255).Nullable();
        Map(m => m.KdDomain).Column("KdDomain").Length(255).Nullable();
        Map(m => m.KdWWW).Column("KdWWW").Length(255).Nullable();
        Map(m => m.EmailBenachrichtigungHelpdeskBCC).Column("EmailBenachrichtigungHelpdeskBCC").Length(255).Nullable();
        Map(m => m.HRB).Column("HRB").Length(255).Nullable();
        // FIBUSammelkonto is declared as 24 characters, the only mapping in this class with that
        // size. Widening the database column without updating this number leaves the mapping
        // declaring the old size.
        Map(m => m.FIBUSammelkonto).Column("FIBUSammelkonto").Length(24).Nullable();
        Map(m => m.Warenempfaengernummer).Column("Warenempfaengernummer").Length(50).Nullable();
        Map(m => m.Kontoinhaber).Column("Kontoinhaber").Length(255).Nullable();
        Map(m => m.OrdnerLink).Column("OrdnerLink").Length(500).Nullable();
        Map(m => m.AkqFreitext5).Column("AkqFreitext5").Length(100).Nullable();
        Map(m => m.AkqFreitext6).Column("AkqFreitext6").Length(100).Nullable();
        Map(m => m.EmailBenachrichtigungHelpdesk).Column("EmailBenachrichtigungHelpdesk").Length(255).Nullable();
        Map(m => m.GeaendertVersion).Column("GeaendertVersion").Length(20).Nullable();
        Map(m => m.AkqFreiText1).Column("AkqFreiText1").Length(100).Nullable();
        Map(m => m.AkqFreiText2).Column("AkqFreiText2").Length(100).Nullable();
        Map(m => m.AkqFreiText3).Column("AkqFreiText3").Length(100).Nullable();
        Map(m => m.AkqFreiText4).Column("AkqFreiText4").Length(100).Nullable();
        Map(m => m.Freitext01).Column("Freitext01").Length(255).Nullable();
        // The bank columns ending in 02 match, by name and declared length, the unsuffixed bank
        // columns further down: Bank02 and Bank are both 60, BankBLZ02 and BLZ are both 20, and
        // BankIBAN02 and BankIBAN are both 50. BankLand and BankLand02 appear earlier with no
        // length at all.
        Map(m => m.BankIBAN02).Column("BankIBAN02").Length(50).Nullable();
        Map(m => m.BankSWIFT02).Column("BankSWIFT02").Length(50).Nullable();
        Map(m => m.Kurzbezeichnung).Column("Kurzbezeichnung").TruncatedLength(30).Nullable();
        Map(m => m.AbwEmpfaenger).Column("AbwEmpfaenger").Length(500).Nullable();
        Map(m => m.AbwLiefEmpfaenger).Column("AbwLiefEmpfaenger").Length(500).Nullable();
        // ErstelltVersion and GeaendertVersion are both declared as 20 characters, so any value
        // written to them should fit that size just as in the table.
        Map(m => m.ErstelltVersion).Column("ErstelltVersion").Length(20).Nullable();
        Map(m => m.BankSWIFT).Column("BankSWIFT").Length(50).Nullable();
        Map(m => m.Bank02).Column("Bank02").Length(60).Nullable();
        Map(m => m.BankBLZ02).Column("BankBLZ02").Length(20).Nullable();
        Map(m => m.BankKtoNr02).Column("BankKtoNr02").Length(20).Nullable();
        Map(m => m.BankOrt02).Column("BankOrt02").Length(50).Nullable();
        Map(m => m.BankStrasse02).Column("BankStrasse02").Length(50).Nullable();
        Map(m => m.MahnArt).Column("MahnArt").Length(50).Nullable();
        Map(m => m.WebKennwort).Column("WebKennwort").Length(50).Nullable();
        // ExterneI3D is mapped as a sized string of 50, unlike the many other I3D columns above,
        // which carry no length and take their type from the property.
        Map(m => m.ExterneI3D).Column("ExterneI3D").Length(50).Nullable();
        Map(m => m.BankOrt).Column("BankOrt").Length(50).Nullable();
        Map(m => m.BankStrasse).Column("BankStrasse").Length(50).Nullable();
        Map(m => m.BankIBAN).Column("BankIBAN").Length(50).Nullable();
        Map(m => m.Liefertext).Column("Liefertext").Length(500).Nullable();
        // The four AkqHersteller and AkqKauftBei fields share a declared length of 80. The
        // AkqFreiText and AkqFreitext columns above all use 100, even though their names differ in
        // case.
        Map(m => m.AkqHerstellerServer).Column("AkqHerstellerServer").Length(80).Nullable();
        Map(m => m.AkqHerstellerPC).Column("AkqHerstellerPC").Length(80).Nullable();
        Map(m => m.AkqKauftBei).Column("AkqKauftBei").Length(80).Nullable();
        Map(m => m.AkqHerstellerDrucker).Column("AkqHerstellerDrucker").Length(80).Nullable();
        Map(m => m.BuchhaltNr).Column("BuchhaltNr").Length(20).Nullable();
        Map(m => m.UmsaIdentNr).Column("UmsaIdentNr").Length(30).Nullable();
        Map(m => m.SteuerNr).Column("SteuerNr").Length(80).Nullable();
        Map(m => m.Bank).Column("Bank").Length(60).Nullable();
        Map(m => m.BLZ).Column("BLZ").Length(20).Nullable();
        Map(m => m.KtoNr).Column("KtoNr").Length(20).Nullable();
        Map(m => m.Anrede).Column("Anrede").Length(50).Nullable();
        // ActStatus sits among the sized strings but has no Length, so, like the earlier group, it
        // gets NHibernate's default for its property type.
        Map(m => m.ActStatus).Column("ActStatus").Nullable();
        // CustomType<DeliveryOption>() makes NHibernate read and write this column through
        // DeliveryOption instead of the type it would infer from the property. The stored form is
        // therefore whatever that type defines, and rows already in the table must stay readable
        // by it.
        Map(m => m.DeliveryOption).Column("DeliveryOption").CustomType<DeliveryOption>().Nullable();
        // ZenvirixMsp is declared as 32 characters, the only column in this mapping with that
        // size.
        Map(m => m.ZenvirixMsp).Column("ZenvirixMsp").Length(32).Nullable();
        Map(m => m.HelpdeskClosingDontNotifyCustomer).Column("HelpdeskClosingDontNotifyCustomer").Nullable();
        // ExternalCustomerI3D and ExternalAccountI3D are mapped with Map rather than as
        // references, like every other I3D column here. They are plain scalar values, so
        // NHibernate neither loads nor checks any rows they may identify.
        Map(m => m.ExternalCustomerI3D).Column("ExternalCustomerI3D").Nullable();
        Map(m => m.ExternalAccountI3D).Column("ExternalAccountI3D").Nullable();
    }
}
