/*
 * Holds one Kreditor record as BaseEntity plus a long list of auto-properties, with no methods,
 * validation or computed values. Every numeric and date field is nullable, so absence reads null
 * rather than 0, and many int? fields with switch-like names accept any integer. Banking data
 * appears twice, as a first set (Bank, BLZ, KtoNr, BankOrt, BankStrasse, BankIBAN, BankSWIFT,
 * BankLand) and a second set with the 02 suffix. Freight and order limits appear once plainly and
 * once for Direktlieferung. The class keeps no link between paired fields.
 */
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities;

public class Kreditor : BaseEntity
{
    /// <summary>
    /// LieferantenNummer and LieferantenNummerExt are separate int? fields; nothing keeps them
    /// unique or in step with each other.
    /// </summary>
    public int? LieferantenNummer
    {
        get;
        set;
    }

    public int? LieferantenNummerExt
    {
        get;
        set;
    }

    public int? Haendler
    {
        get;
        set;
    }

    public int? RepaWerk
    {
        get;
        set;
    }

    public int? Kunde
    {
        get;
        set;
    }

    /// <summary>
    /// ZahlKondGut, ZahlKondAnfr, ZahlKondBest and ZahlKond are four independent int? fields; none
    /// falls back to another when null, so a caller that needs a fallback has to code it.
    /// </summary>
    public int? ZahlKondGut
    {
        get;
        set;
    }

    public int? TradersGuideLieferant
    {
        get;
        set;
    }

    public int? MailDirI3D
    {
        get;
        set;
    }

    public int? LiGutDirI3D
    {
        get;
        set;
    }

    public int? WareDirI3D
    {
        get;
        set;
    }

    public int? RabattVKBasis
    {
        get;
        set;
    }

    public int? KeinBuchhaltungsexport
    {
        get;
        set;
    }

    /// <summary>
    /// The two Lieferbedingung fields are independent; setting one leaves the other null.
    /// </summary>
    public int? LieferbedingungAnfrage
    {
        get;
        set;
    }

    public int? LieferbedingungBestellung
    {
        get;
        set;
    }

    /// <summary>
    /// VarialUebergabe, VarialPersonalI3D and VarialDatum, like the RW trio, are set separately;
    /// the class does not stamp the date or the person when the flag changes.
    /// </summary>
    public int? VarialUebergabe
    {
        get;
        set;
    }

    public int? VarialPersonalI3D
    {
        get;
        set;
    }

    public int? KalkDirI3D
    {
        get;
        set;
    }

    public int? MwStNichtAusweisen
    {
        get;
        set;
    }

    public int? Frachtfuehrer
    {
        get;
        set;
    }

    public int? AnfrageDirI3D
    {
        get;
        set;
    }

    public int? Lieferantenbewertung
    {
        get;
        set;
    }

    public int? ISOzertifiziert
    {
        get;
        set;
    }

    public int? ErstelltDurch
    {
        get;
        set;
    }

    public int? Direktlieferung
    {
        get;
        set;
    }

    public int? ZahlKondAnfr
    {
        get;
        set;
    }

    public int? ZahlKondBest
    {
        get;
        set;
    }

    public int? Waehrung
    {
        get;
        set;
    }

    public int? EDIKind
    {
        get;
        set;
    }

    public int? RWUebergabe
    {
        get;
        set;
    }

    public int? RWPersonalI3D
    {
        get;
        set;
    }

    public int? RechDirI3D
    {
        get;
        set;
    }

    public int? Import
    {
        get;
        set;
    }

    public int? RMANeeded
    {
        get;
        set;
    }

    public int? BankLand
    {
        get;
        set;
    }

    public int? BankLand02
    {
        get;
        set;
    }

    public int? EinkKond
    {
        get;
        set;
    }

    public int? Mailverteiler
    {
        get;
        set;
    }

    public int? Hersteller
    {
        get;
        set;
    }

    public int? KredImport
    {
        get;
        set;
    }

    public int? BestZahlungsArt
    {
        get;
        set;
    }

    public int? RootDirI3D
    {
        get;
        set;
    }

    public int? BestDirI3D
    {
        get;
        set;
    }

    /// <summary>
    /// MandantID, BetreuerID and AenderungID use an ID suffix instead of I3D but are still plain
    /// int? values with no checks.
    /// </summary>
    public int? MandantID
    {
        get;
        set;
    }

    public int? BetreuerID
    {
        get;
        set;
    }

    public int? Status
    {
        get;
        set;
    }

    public int? AenderungID
    {
        get;
        set;
    }

    public int? ZahlKond
    {
        get;
        set;
    }

    public int? Faxverteiler
    {
        get;
        set;
    }

    public int? VorSteuer
    {
        get;
        set;
    }

    public int? EG
    {
        get;
        set;
    }

    public int? SachKonto
    {
        get;
        set;
    }

    public int? AgbErhaBenu
    {
        get;
        set;
    }

    public int? AnlaBenu
    {
        get;
        set;
    }

    /// <summary>
    /// Loeschung is an int?, not a bool, and setting it changes nothing else in the object.
    /// </summary>
    public int? Loeschung
    {
        get;
        set;
    }

    public System.DateTime? AgbErhaDatu
    {
        get;
        set;
    }

    public System.DateTime? AnlaDatum
    {
        get;
        set;
    }

    /// <summary>
    /// Aenderung is a DateTime? while AenderungID is an int?; the two are not updated together
    /// here.
    /// </summary>
    public System.DateTime? Aenderung
    {
        get;
        set;
    }

    public System.DateTime? RWDatum
    {
        get;
        set;
    }

    public System.DateTime? VarialDatum
    {
        get;
        set;
    }

    /// <summary>
    /// All double? amounts use binary floating point, so for example 0.1 + 0.2 gives
    /// 0.30000000000000004; sums of these amounts can carry such rounding.
    /// </summary>
    public double? UmsaVorJahr
    {
        get;
        set;
    }

    public double? UmsaAktJahr
    {
        get;
        set;
    }

    public double? Limit
    {
        get;
        set;
    }

    public double? MindBestell
    {
        get;
        set;
    }

    public double? Fracht
    {
        get;
        set;
    }

    public double? Frachtfrei
    {
        get;
        set;
    }

    public double? Rabatt
    {
        get;
        set;
    }

    /// <summary>
    /// Mindestbestellwert sits next to MindBestell as a second double?; the class neither copies
    /// nor compares them.
    /// </summary>
    public double? Mindestbestellwert
    {
        get;
        set;
    }

    public double? Mindermengenzuschlag
    {
        get;
        set;
    }

    /// <summary>
    /// The four Direktlieferung amounts mirror Fracht, Frachtfrei, Mindermengenzuschlag and
    /// Mindestbestellwert; within this class, a null here does not fall back to the plain value.
    /// </summary>
    public double? FrachtDirektlieferung
    {
        get;
        set;
    }

    public double? FrachtfreiDirektlieferung
    {
        get;
        set;
    }

    public double? MindermengenzuschlagDirektlieferung
    {
        get;
        set;
    }

    public double? MindestbestellwertDirektlieferung
    {
        get;
        set;
    }

    public string Name
    {
        get;
        set;
    }

    public string Fon
    {
        get;
        set;
    }

    public string Fax
    {
        get;
        set;
    }

    public string EMail
    {
        get;
        set;
    }

    public string KrDomain
    {
        get;
        set;
    }

    public string WWW
    {
        get;
        set;
    }

    public string ITScopeLieferant
    {
        get;
        set;
    }

    public string PBSEasyLieferant
    {
        get;
        set;
    }

    public string ALKALieferant
    {
        get;
        set;
    }

    public string PBSeasyX400
    {
        get;
        set;
    }

    public string FrachtfuehrerKuerzel
    {
        get;
        set;
    }

    public string FIBUSammelkonto
    {
        get;
        set;
    }

    public string BankSWIFT02
    {
        get;
        set;
    }

    public string Kurzbezeichnung
    {
        get;
        set;
    }

    public string WEEE
    {
        get;
        set;
    }

    public string ErstelltVersion
    {
        get;
        set;
    }

    public string GeaendertVersion
    {
        get;
        set;
    }

    public string EgisLieferant
    {
        get;
        set;
    }

    /// <summary>
    /// Second bank set: Bank02, BankBLZ02, BankKtoNr02, BankOrt02, BankStrasse02, BankIBAN02,
    /// BankSWIFT02 and BankLand02. Leaving it null leaves the first set untouched, and the reverse
    /// holds too.
    /// </summary>
    public string Bank02
    {
        get;
        set;
    }

    public string BankBLZ02
    {
        get;
        set;
    }

    public string BankKtoNr02
    {
        get;
        set;
    }

    public string BankOrt02
    {
        get;
        set;
    }

    public string BankStrasse02
    {
        get;
        set;
    }

    public string BankIBAN02
    {
        get;
        set;
    }

    public string RMAInfo
    {
        get;
        set;
    }

    public string SteuerNr
    {
        get;
        set;
    }

    public string BankOrt
    {
        get;
        set;
    }

    public string BankStrasse
    {
        get;
        set;
    }

    /// <summary>
    /// IBAN and SWIFT strings are kept as given, with no length, checksum or format test.
    /// </summary>
    public string BankIBAN
    {
        get;
        set;
    }

    public string BankSWIFT
    {
        get;
        set;
    }

    public string UmsaIdentNr
    {
        get;
        set;
    }

    public string Bank
    {
        get;
        set;
    }

    public string BLZ
    {
        get;
        set;
    }

    public string KtoNr
    {
        get;
        set;
    }

    public string Datev
    {
        get;
        set;
    }

    public string KredKdnr
    {
        get;
        set;
    }
}
