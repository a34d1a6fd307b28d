/*
 * Holds one record as a flat set of settable auto-properties, with no logic, checks or defaults of
 * its own. It inherits the int I3D key from BaseEntity and its equality and hashing from
 * PersistedEntity. Two instances with the same positive I3D therefore compare equal whatever their
 * other values, while two instances whose I3D are both zero or below are equal only when they are
 * the same object. Every property declared here is nullable, so null marks an absent value and
 * stays distinct from zero, false or an empty string.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.Accounts;

namespace Bradefen.DAO.TemporaryEntities
{
    /// <summary>
    /// Unlike BaseEntity, the class carries no Serializable or DataContract attribute of its own,
    /// and none of its properties is marked DataMember. Because the inherited hash depends on I3D,
    /// changing I3D alters the hash. For example, an instance with I3D 0 gets its reference hash,
    /// but after I3D is set to 42 it hashes to 42, so a HashSet or dictionary that stored it
    /// earlier no longer finds it.
    /// </summary>
    public class Kunden : BaseEntity
    {
        /// <summary>
        /// Each string member starts as null when the object is created, and nothing here trims,
        /// limits or validates its contents.
        /// </summary>
        public string? AkqZusatzinfo { get; set; }
        public string? Kommentar { get; set; }
        public string? NeuInfoAngebot { get; set; }
        public string? NeuInfoAuftrag { get; set; }
        public string? NeuInfoLieferschein { get; set; }
        public string? NeuInfoAbholschein { get; set; }
        public string? NeuInfoRechnung { get; set; }
        public string? NeuInfoHelpdesk { get; set; }
        public string? NeuInfoGutschrift { get; set; }


        /// <summary>
        /// KundenNummer and KundenNummerExt are independent of I3D. The inherited equality compares
        /// I3D only, so two instances with different KundenNummer values but the same positive I3D
        /// still compare equal.
        /// </summary>
        public int? KundenNummer { get; set; }
        public int? KundenNummerExt { get; set; }
        public int? Haendler { get; set; }
        public int? Endkunde { get; set; }
        public int? Firmenkunde { get; set; }
        public int? RechnungVersandArt { get; set; }
        public int? AbwMailRechnungEmpfaengerI3D { get; set; }
        public int? BillingInterval { get; set; }
        public int? VertriebssteuerungI3D { get; set; }


        /// <summary>
        /// Rabatt, Limit, LimitVerfuegbar and AufschlagVKProzent are doubles, so arithmetic on them
        /// carries binary floating-point rounding. No range, and no relation between Limit and
        /// LimitVerfuegbar, is enforced when they are set.
        /// </summary>
        public double? Rabatt { get; set; }
        public double? Limit { get; set; }
        public double? LimitVerfuegbar { get; set; }
        public double? AufschlagVKProzent { get; set; }
        /// <summary>
        /// A bool? has three states, so code reading it has to decide how null is treated, for
        /// example with ?? false, instead of assuming false.
        /// </summary>
        public bool? HDFreigabeWesen { get; set; }


        public string? Name { get; set; }
        public string? Fon { get; set; }
        public string? Fax { get; set; }
        public string? KdEMail { get; set; }
        public string? KdDomain { get; set; }
        public string? KdWWW { get; set; }
        public string? EmailBenachrichtigungHelpdeskBCC { get; set; }
        public string? HRB { get; set; }
        public string? FIBUSammelkonto { get; set; }
        public string? Warenempfaengernummer { get; set; }
        public string? Kontoinhaber { get; set; }
        public string? OrdnerLink { get; set; }
        public int? Betreuer5I3D { get; set; }
        public int? Betreuer6I3D { get; set; }
        public int? LimitBerechnungsArt { get; set; }
        public int? AbholDirI3D { get; set; }
        public int? AkqWiedervorlageEinstellung { get; set; }
        public int? AkqWichtig { get; set; }
        public int? AkqWiedervorlageArt { get; set; }
        public int? AkqWiedervorlageDauer { get; set; }
        public int? KundenArt5 { get; set; }
        public string? AkqFreitext5 { get; set; }
        public string? AkqFreitext6 { get; set; }
        public string? EmailBenachrichtigungHelpdesk { get; set; }
        public int? DistributorI3D { get; set; }
        public int? GutDirI3D { get; set; }
        public int? KeinFrachtartikel { get; set; }
        public string? GeaendertVersion { get; set; }
        public int? RabatttextNichtAnzeigen { get; set; }
        public int? FertigungskonfigurationsPflicht { get; set; }
        public int? FertigungskonfigurationDrucken { get; set; }
        public string? AkqFreiText1 { get; set; }
        public string? AkqFreiText2 { get; set; }
        public string? AkqFreiText3 { get; set; }
        public string? AkqFreiText4 { get; set; }
        public int? LagerI3D { get; set; }
        public int? UnterweisungAktiv { get; set; }
        public string? Freitext01 { get; set; }
        public int? KontakteI3D { get; set; }
        public int? AuftragsperreNachMahnung { get; set; }
        public int? MailDirI3D { get; set; }
        public int? Lieferantenbewertung { get; set; }
        public int? ISOzertifiziert { get; set; }
        public int? ErstelltDurch { get; set; }
        public int? MahnungAnAbwRechAnschrift { get; set; }
        /// <summary>
        /// BankIBAN02, BankSWIFT02, Bank02, BankBLZ02, BankKtoNr02, BankOrt02, BankStrasse02 and
        /// BankLand02 form a second set beside BankIBAN, BankSWIFT, Bank, BLZ, KtoNr, BankOrt,
        /// BankStrasse and BankLand. Each member is set on its own, and nothing here copies one set
        /// to the other or checks them against each other.
        /// </summary>
        public string? BankIBAN02 { get; set; }
        public string? BankSWIFT02 { get; set; }
        public string? Kurzbezeichnung { get; set; }
        public int? AbwPersonI3D { get; set; }
        public int? AbwLiefAnschriftI3D { get; set; }
        public int? AbwLiefKundeI3D { get; set; }
        public int? AbwLiefPersonI3D { get; set; }
        public int? ProjNrNoetig { get; set; }
        public int? AkqAnzahlFrei { get; set; }
        public int? RechRepI3DDruck { get; set; }
        /// <summary>
        /// GutRepI3DFax, GutRepI3DMail and GutRepI3DDruck stand next to GutRepI3D and GutRepAnz.
        /// The same Fax, Mail and Druck triple, plus RepI3D and RepAnz, repeats for the Ang, Auf,
        /// Lief, Abh, Rech and Ser prefixes, and every one of these members is independent of the
        /// others.
        /// </summary>
        public int? GutRepI3DFax { get; set; }

        public int? GutRepI3DMail { get; set; }
        public int? GutRepI3DDruck { get; set; }



        public string? AbwEmpfaenger { get; set; }
        public string? AbwLiefEmpfaenger { get; set; }
        public string? ErstelltVersion { get; set; }
        public string? BankSWIFT { get; set; }
        public string? Bank02 { get; set; }
        public string? BankBLZ02 { get; set; }
        public string? BankKtoNr02 { get; set; }
        public string? BankOrt02 { get; set; }
        public string? BankStrasse02 { get; set; }
        public string? MahnArt { get; set; }
        public string? WebKennwort { get; set; }
        public int? AngDirI3D { get; set; }
        public int? SondervereinbarungI3D { get; set; }
        public int? LiefRepI3DDruck { get; set; }
        public int? AbhRepI3DFax { get; set; }

        public int? AbhRepI3DMail { get; set; }
        public int? AbhRepI3DDruck { get; set; }


        /// <summary>
        /// AgbErhaDatu, like the other DateTime? members, keeps whatever DateTimeKind the assigned
        /// value carries, because the auto-property applies no conversion.
        /// </summary>
        public DateTime? AgbErhaDatu { get; set; }
        public int? AgbErhaBenu { get; set; }
        public int? RechRepI3DFax { get; set; }
        public int? RechRepI3DMail { get; set; }
        public int? AufRepI3DDruck { get; set; }

        public string? ExterneI3D { get; set; }
        public int? SerRepI3DFax { get; set; }


        public int? SerRepI3DMail { get; set; }
        public int? SerRepI3DDruck { get; set; }

        public int? LiefRepI3DFax { get; set; }

        public int? LiefRepI3DMail { get; set; }

        public int? VertragDirI3D { get; set; }


        /// <summary>
        /// AnlaDatum and AnlaBenu, like AgbErhaDatu and AgbErhaBenu, are a date and an int kept
        /// side by side, and setting one does not set the other.
        /// </summary>
        public DateTime? AnlaDatum { get; set; }

        public int? AnlaBenu { get; set; }
        public int? AngRepI3DFax { get; set; }

        public int? AngRepI3DMail { get; set; }


        public int? AngRepI3DDruck { get; set; }
        public int? AufRepI3DFax { get; set; }
        public int? AufRepI3DMail { get; set; }
        /// <summary>
        /// MahnungNachTagen, MahnungNachTagen2 and MahnungNachTagen3 are separate ints to this
        /// class, and no ascending order or positive range is checked when they are assigned.
        /// </summary>
        public int? MahnungNachTagen { get; set; }
        public int? MahnungNachTagen2 { get; set; }
        public int? MahnungNachTagen3 { get; set; }
        public string? BankOrt { get; set; }
        public string? BankStrasse { get; set; }
        public string? BankIBAN { get; set; }
        public int? RWUebergabe { get; set; }
        public DateTime? RWDatum { get; set; }
        public int? RWPersonalI3D { get; set; }
        public int? KundenHerkunftI3D { get; set; }
        public string? Liefertext { get; set; }
        public string? AkqHerstellerServer { get; set; }
        public string? AkqHerstellerPC { get; set; }
        public int? AkqAnzahlServer { get; set; }
        public int? AkqAnzahlPC { get; set; }
        public string? AkqKauftBei { get; set; }
        public int? AkqBearbeitet { get; set; }
        public int? AkqAkquiseKomplett { get; set; }
        public int? AkqStammdatKomplett { get; set; }
        public string? AkqHerstellerDrucker { get; set; }
        public int? GutRepAnz { get; set; }
        public int? VertriebsgebietI3D { get; set; }
        public int? LiefDublRepI3D { get; set; }
        public int? LiefDublRepAnz { get; set; }
        public int? RechDublRepI3D { get; set; }
        public int? RechDublRepAnz { get; set; }
        public int? LiefRepAnz { get; set; }
        public int? AbhRepI3D { get; set; }
        public int? AbhRepAnz { get; set; }
        public int? RechRepI3D { get; set; }
        public int? RechRepAnz { get; set; }
        public int? GutRepI3D { get; set; }
        public int? AngRepAnz { get; set; }
        public int? AufRepI3D { get; set; }
        public int? AufRepAnz { get; set; }
        public int? SerRepI3D { get; set; }
        public int? SerRepAnz { get; set; }
        public int? LiefRepI3D { get; set; }
        public int? SerDirI3D { get; set; }
        public int? UnterweisungI3D { get; set; }
        public int? LiefDirI3D { get; set; }
        public int? Waehrung { get; set; }
        public string? BuchhaltNr { get; set; }
        public string? UmsaIdentNr { get; set; }
        public string? SteuerNr { get; set; }
        public string? Bank { get; set; }
        public string? BLZ { get; set; }
        public string? KtoNr { get; set; }
        public int? Abhaengigkeit { get; set; }
        public int? Import { get; set; }
        public int? BankLand { get; set; }
        public int? BankLand02 { get; set; }
        public int? ProvArt { get; set; }
        public int? ProvPersonalI3D { get; set; }
        public int? Vertrag { get; set; }
        public int? AngRepI3D { get; set; }
        public int? RechDirI3D { get; set; }
        public string? Anrede { get; set; }
        public int? AnzahlRech { get; set; }
        public int? AnzahlRechDup { get; set; }
        public int? ProjDirI3D { get; set; }
        public int? KlassifizierungI3D { get; set; }
        public int? TaetDirI3D { get; set; }
        public int? ToDoAkquiseI3D { get; set; }
        public int? AnzahlBuchh { get; set; }
        public int? MWStAktiv { get; set; }
        public int? Gesperrt { get; set; }
        public int? AbwKundeI3D { get; set; }
        public int? AbwAnschriftI3D { get; set; }
        public int? BestNrNoetig { get; set; }
        public int? RootDirI3D { get; set; }
        public int? BestDirI3D { get; set; }
        public int? HlpDirI3D { get; set; }
        public int? GerDirI3D { get; set; }
        public int? AufDirI3D { get; set; }
        public int? DefaultAnschrift { get; set; }
        public int? InnendienstID { get; set; }
        public int? AussendienstID { get; set; }
        public int? TechnikerID { get; set; }
        public int? AenderungID { get; set; }
        public int? AnzahlLiefer { get; set; }
        public int? AnzahlLieferDup { get; set; }
        public int? Preisliste { get; set; }
        public int? AkqVIP { get; set; }
        public int? ZahlKondGut { get; set; }
        public int? ZahlKondLiefBed { get; set; }
        public int? Status { get; set; }
        public int? MandantID { get; set; }
        public int? werbesperre { get; set; }
        public int? Techniker2ID { get; set; }
        public int? ZahlKondAng { get; set; }
        public int? ZahlKondAuf { get; set; }
        public int? ZahlKondSer { get; set; }
        public int? ZahlkondLief { get; set; }
        public int? ZahlkondAbhol { get; set; }
        public int? ZahlKondRech { get; set; }
        public int? MahnPersonI3D { get; set; }
        public int? KundenArt { get; set; }
        public int? Interessent { get; set; }
        public DateTime? Aenderung { get; set; }
        public int? Faxverteiler { get; set; }
        public int? Mailverteiler { get; set; }
        public int? Kreditor { get; set; }
        public int? Mwstkz { get; set; }
        public int? EG { get; set; }
        public DateTime? AkqWiedervorlage { get; set; }
        public DateTime? LastWebLogin { get; set; }
        public DateTime? AkqFreiDatum1 { get; set; }
        public DateTime? AkqFreiDatum2 { get; set; }
        public double? Bonus { get; set; }
        /// <summary>
        /// A char? holds at most one character, or null when unset, so a longer code cannot be
        /// stored here.
        /// </summary>
        public char? ActStatus { get; set; }
        /// <summary>
        /// The property has the same name as its type, DeliveryOption from
        /// Bradefen.Interfaces.Accounts. Inside this class a bare DeliveryOption in an expression
        /// can bind to either the property or the type, following the C# rule for a member named
        /// like its own type.
        /// </summary>
        public DeliveryOption? DeliveryOption { get; set; }
        public string? ZenvirixMsp { get; set; }
        public bool? HelpdeskClosingDontNotifyCustomer { get; set; }
        /// <summary>
        /// ExternalCustomerI3D and ExternalAccountI3D are ints while ExterneI3D is a string, so
        /// moving a value between them needs an explicit conversion.
        /// </summary>
        public int? ExternalCustomerI3D { get; set; }
        public int? ExternalAccountI3D { get; set; }
    }
}
