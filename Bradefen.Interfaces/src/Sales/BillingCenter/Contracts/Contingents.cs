using System;
using System.ComponentModel;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    /// <summary>
    /// Was ist der Typ des Kontingents Zeit/Geld
    /// </summary>
    public enum ContingentKinds
    {
        /// <summary>
        /// Stunden
        /// </summary>
        [Description("Stunde")]
        Hour,
        /// <summary>
        /// Das Geld
        /// </summary>
        [Description("Geld")]
        Money,
    }

    /// <summary>
    /// Die Zuordnungsart einer Artikelgruppe zum Kontingent
    /// </summary>
    public enum GroupToContingentKinds : int
    {
        /// <summary>
        /// Zero means no assignment, which is also the default value of the enum.
        /// </summary>
        None = 0,
        /// <summary>
        /// Dann wird die gesamte Hauptartikelgruppe des Artikels für die Verrechnung herangezogen wird dann spielt es keine rolle welcher Unterartikelgruppe der Artikel angehört.
        /// </summary>
        GroupComplette = 1,
        /// <summary>
        /// Hier wird die Hauptartikelgruppe des Artikels für die Verrechnung herangezogen, dabei spielt es aber eine Rolle welcher Unterartikelgruppe der Artikel angehört. Wenn die Zuordung < Hauptartikelgruppe:0 > lautet, dann ist diese Zuordungsart dann für diese Hauptartikelgruppe zuständig.
        /// </summary>
        GroupWithoutSubgroup = 2,
        /// <summary>
        /// Hier wird eine Unterartikelgruppe des Artikels für die Verrechnung herangezogen.
        /// </summary>
        Subgroup = 3,
        /// <summary>
        /// Wenn dies vorkommt, ist dies der Standardfall. Somit wird die Hauptartikelgruppe und ggf eine Unterartikelgruppe verwendet.
        /// </summary>
        NoContingent = 4,
    }
    /// <summary>
    /// Für die bessere Übersichtlichkeit wurde hier ein Enum gewählt.
    /// </summary>
    public enum ContingentLayKinds
    {
        /// <summary>
        /// anc/anh ContingentLayKind: 24
        /// </summary>
        [Description("VertragsRechnung")]
        BookingInvoice = 24,
        /// <summary>
        /// anc/anh ContingentLayKind: 14
        /// </summary>
        [Description("AusgleichsRechnung")]
        BalansingInvoice = 14,
        /// <summary>
        /// anc/anh ContingentLayKind: 16
        /// </summary>
        [Description("AusgleichsGutschrift")]
        BalansingCreditVoucher = 16,
        /// <summary>
        /// anc/anh ContingentLayKind: 0
        /// </summary>
        [Description("Frei Kontingent")]
        FreeContingent = 0,
        /// <summary>
        /// anc/anh ContingentLayKind: 4
        /// </summary>
        [Description("Kunden Rechnung")]
        CustomerInvoice = 4,
        /// <summary>
        /// anc/anh ContingentLayKind: 3
        /// </summary>
        [Description("Kunden Lieferschein")]
        CustomerDelivery = 3,
        /// <summary>
        /// anc/anh ContingentLayKind: 5
        /// </summary>
        [Description("Kunden Abcholchein")]
        CustomerPickup = 5,
        /// <summary>
        /// anc/anh ContingentLayKind: 6
        /// </summary>
        [Description("Kunden Gutschrift")]
        CustomerCrediVoucher = 6
    }
    /// <summary>
    /// Die Art der Abrechnung eines Vertrages
    /// </summary>
    [Flags]
    public enum ContractCalculationKind
    {
        /// <summary>
        /// Flags enum with power-of-two values, so kinds combine; for example Auto | Manual is 5.
        /// None (0) means no kind is set.
        /// </summary>
        [Description("keine")]
        None = 0,
        [Description("automatische Abrechnung")]
        Auto = 1,
        [Description("Abrechnung nach Bedarf")]
        Need = 2,
        [Description("manuell Abrechnung")]
        Manual = 4,
    }
    /// <summary>
    /// Die Art des Vertrages
    /// </summary>
    [Flags]
    public enum ContractExtraKind
    {
        /// <summary>
        /// standard Vertrag
        /// </summary>
        [Description(" ")]
        Easy = 0,
        /// <summary>
        /// Vertrag mit Geräte Bindung
        /// </summary>
        [Description("Clickvertrag")]
        ClickDevice = 1,
        /// <summary>
        /// Kontingentvertrag, enthält Angaben zum Kontingent
        /// </summary>
        [Description("Kontingentvertrag")]
        Contingent = 2,
    }
    /// <summary>
    /// Spezielle Arten der Abrechnung
    /// </summary>
    [Flags]
    public enum ContractNeedCalcKind
    {
        /// <summary>
        /// keine
        /// </summary>
        None = 0,
        /// <summary>
        /// Abrechnung nach Bedarf, dynamisch
        /// </summary>
        [Description("dynamische")]
        Dynamic = 1,
        /// <summary>
        /// Abrechnung nach Zählerdaten
        /// </summary>
        [Description("Zählerdaten")]
        Click = 2,
        /// <summary>
        /// Abrechnung nach Kontingent/Schwellwert
        /// </summary>
        [Description("Schwellwert")]
        ContingentLimit = 4,
    }
    /// <summary>
    /// Ist der Typ des Schwellwertes in % oder als Zeiteinheit
    /// </summary>
    public enum ContingentLimitKinds
    {
        /// <summary>
        /// Prozent
        /// </summary>
        Percent = 0,
        /// <summary>
        /// zu fest hinterlegten Wert beim Kunden
        /// </summary>
        Absolute = 1,
    }
    /// <summary>
    /// Variabeln um im Freitext eines Vertrages übersichtlich Werte, die sich in mc2 versteckt sind, zu ersetzen
    /// </summary>
    public enum ContractVariables
    {
        /// <summary>
        /// Abrechnungsbeginn
        /// </summary>
        [Description("@@Abrechnungsbeginn@@")]
        BillingBegin,
        /// <summary>
        /// Vertragsdatum
        /// </summary>
        [Description("@@Vertragsdatum@@")]
        ContractBegin,
        /// <summary>
        /// Vertragsnummer
        /// </summary>
        [Description("@@VertragsNr@@")]
        ContractNumber,
        /// <summary>
        /// Vertragsname
        /// </summary>
        [Description("@@VertragName@@")]
        ContractName2,
        /// <summary>
        /// Vertragsname
        /// </summary>
        [Description("@@VertragsName@@")]
        ContractName,
        /// <summary>
        /// Vertragsart
        /// </summary>
        [Description("@@VertragsArt@@")]
        ContractKindName,
        /// <summary>
        /// ReferenzNr des Vertrages
        /// </summary>
        [Description("@@ReferenzNr@@")]
        ReferencNumber,
        /// <summary>
        /// PoolFreikopie des Vertrages
        /// </summary>
        [Description("@@FreikopienPool@@")]
        PoolFreeCopy,
        /// <summary>
        /// Abrechnungszeitraum beginn
        /// </summary>
        [Description("@@BerechnungszeitraumVon@@")]
        InvoiceFrom,
        /// <summary>
        /// Abrechnungszeitraum ende
        /// </summary>
        [Description("@@BerechnungszeitraumBis@@")]
        InvoiceTo,
        /// <summary>
        /// Rechnungsnummer
        /// </summary>
        [Description("@@RechnungsNR@@")]
        InvoiceNumber,
        /// <summary>
        /// Rechnungsdatum
        /// </summary>
        [Description("@@RechnungsDatum@@")]
        InvoiceDate,
        /// <summary>
        /// ProlongMonate in Wort
        /// </summary>
        [Description("@@Vertragsverlaengerung@@")]
        Prolongation,
        /// <summary>
        /// Vertragsende
        /// </summary>
        [Description("@@Vertragsende@@")]
        ContractEnd,
        /// <summary>
        /// Kündigungsfrist
        /// </summary>
        [Description("@@Erstkuendigungsfrist@@")]
        TerminationDeadline1,
        /// <summary>
        /// Kündigungsfrist
        /// </summary>
        [Description("@@Erweiterungskuendigungsfrist@@")]
        TerminationDeadline2,
        /// <summary>
        /// KundenPONumber
        /// </summary>
        [Description("@@Bestell.-Nr.@@")]
        PurchaseOrderNumber

    }
    /// <summary>
    /// Placeholder tokens for the contract head; the Description holds the exact token text that is
    /// replaced.
    /// </summary>
    public enum CounterHeadVariables
    {
        /// <summary>
        /// Seriennummer
        /// </summary>
        [Description("@@Seriennummer@@")]
        MasterDataBarcode,
        /// <summary>
        /// Standort
        /// </summary>
        [Description("@@Standort@@")]
        MasterDataLocation
    }
    /// <summary>
    /// Variablen für die Zählerabrechnung anhand eines Zählers
    /// </summary>
    public enum CounterPosVariables
    {
        /// <summary>
        /// Name des Zählers
        /// </summary>
        [Description("@@Zaehlername@@")]
        CounterName, 
        /// <summary>
        /// Zählerstand - aktuell
        /// </summary>
        [Description("@@ZaehlerstandNeu@@")]
        CounterStateNew,
        /// <summary>
        /// Zählerdatum - aktuell
        /// </summary>
        [Description("@@DatumZaehlerstandNeu@@")]
        CounterDateNew,
        /// <summary>
        /// Zählerstand - alt
        /// </summary>
        [Description("@@ZaehlerstandAlt@@")]
        CounterStateOld,
        /// <summary>
        /// Zählerdatum - alt
        /// </summary>
        [Description("@@DatumZaehlerstandAlt@@")]
        CounterDateOld,
        /// <summary>
        /// Zählerdatum - alt + 1 Tag
        /// </summary>
        [Description("@@DatumZaehlerstandAltPlusTag@@")]
        CounterDateOldNextDay,
        /// <summary>
        /// errechnete Menge
        /// </summary>
        [Description("@@BerechneteMenge@@")]
        CalculatedCount,
        /// <summary>
        /// Anzahl der Freikopien
        /// </summary>
        [Description("@@Freikopien@@")]
        FreeCopy,
        /// <summary>
        /// Anzahl der Mehrkopien
        /// </summary>
        [Description("@@Mehrkopien@@")]
        MoreCopies
    }

    /// <summary>
    /// Members have no explicit values, so their order defines their integers; none is 0 and the
    /// default.
    /// </summary>
    public enum DifferContingentInterval
    {
        none,
        interimMajorToContract,
        headMajorToContract,
        interimMinorToContract,
        headMinorToContract
    }

    /// <summary>
    /// Contingent settings of one contract; Value is read in hours or money according to Kind.
    /// </summary>
    public interface IContractContingentInfo
    {
        int ContractI3D { get; set; }
        ContingentKinds Kind { get; set; }
        double Value { get; set; }
        /// <summary>
        /// The length of the deviating contingent interval.
        /// </summary>
        int DifferContingentIntervalDuration { get; set; }

        /// <summary>
        /// RestTake and Overbooking are plain switches here, but nullable ints in
        /// IContractContingentBooked.
        /// </summary>
        bool RestTake { get; set; }
        bool Overbooking { get; set; }

        string ToSecondaryMaterialGroup { get; set; }
        bool IsContingentLimitBilling { get; set; }

        /// <summary>
        /// A Flags value, so several calculation kinds can be set at once.
        /// </summary>
        ContractCalculationKind CalculationKind { get; set; }
    }

    /// <summary>
    /// One booking of a contingent; the nullable fields may be unset.
    /// </summary>
    public interface IContractContingentBooked
    {
        int ContractI3D { get; set; }
        /// <summary>
        /// Null while no invoice is linked.
        /// </summary>
        int? InvoiceI3D { get; set; }
        int State { get; set; }
        int? RestTake { get; set; }
        int? Overbooking { get; set; }
        int? InterimInvoiceKind { get; set; }
        int? AddContingent { get; set; }
        int? BelegKind { get; set; }

        ContingentKinds ContingentKind { get; set; }

        /// <summary>
        /// Both ends of the booked period are optional.
        /// </summary>
        DateTime? BookedFrom { get; set; }
        DateTime? BookedTo { get; set; }

        /// <summary>
        /// The booked value and the interim value are kept separately, and either may be null.
        /// </summary>
        double? ContingentValue { get; set; }
        double? InterimContingentValue { get; set; }
    }
}
