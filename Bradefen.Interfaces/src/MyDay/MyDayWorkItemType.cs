namespace Bradefen.Interfaces.MyDay;

/// <summary>
///     Type of a worklist item.
/// </summary>
public enum MyDayWorkItemType
{
    /// <summary>
    ///     Sonstiges
    /// </summary>
    Other = 0,

    /// <summary>
    ///     Helpdesk
    /// </summary>
    Helpdesk = 1,

    /// <summary>
    ///     Helpdesk Zeiterfassung
    /// </summary>
    HelpdeskTimeRecording = 2,

    /// <summary>
    ///     Angebot
    /// </summary>
    Offer = 3,

    /// <summary>
    ///     Auftrag
    /// </summary>
    Order = 4,

    /// <summary>
    ///     Lieferschein
    /// </summary>
    DeliveryList = 5,

    /// <summary>
    ///     Rechnung
    /// </summary>
    Invoice = 6,

    /// <summary>
    ///     Lagerausgang
    /// </summary>
    PickupList = 7,

    /// <summary>
    ///     Gutschrift
    /// </summary>
    CreditVoucher = 8,

    /// <summary>
    ///     Lieferanten-Rechnung
    /// </summary>
    SupplierInvoice = 9,

    /// <summary>
    ///     Lieferanten-Lieferschein
    /// </summary>
    SupplierDeliveryList = 10,

    /// <summary>
    ///     Lieferanten-Gutschrift
    /// </summary>
    SupplierCreditVoucher = 11,

    /// <summary>
    ///     Lieferanten-Bestellung
    /// </summary>
    SupplierOrder = 12,

    /// <summary>
    ///     Lieferanten-Angebot
    /// </summary>
    SupplierOffer = 13,

    /// <summary>
    ///     Vertrag
    /// </summary>
    Contract = 14,

    /// <summary>
    ///     Kundenbezogene Arbeit
    /// </summary>
    CustomerRelated = 15,

    /// <summary>
    ///     Lieferantenbezogene Arbeit
    /// </summary>
    SupplierRelated = 16,

    /// <summary>
    ///     Telefonat
    /// </summary>
    Telephone = 17,

    /// <summary>
    ///     E-Mail
    /// </summary>
    EMail = 18,

    /// <summary>
    ///     Meeting
    /// </summary>
    Meeting = 19,

    /// <summary>
    ///     Schulung
    /// </summary>
    Training = 20,

    /// <summary>
    ///     Outlook-Termin
    /// </summary>
    OutlookAppointment = 21,

    /// <summary>
    ///     Urlaub
    /// </summary>
    Vacation = 22,

    /// <summary>
    ///     Krankheit
    /// </summary>
    Sickness = 23,

    /// <summary>
    ///     Teamviewer-Session
    /// </summary>
    TeamViewer = 24,

    /// <summary>
    ///     SecureVault-Session
    /// </summary>
    PasswordManagerRDPSession = 25,

    /// <summary>
    ///     DVO - RDP-Sitzung importieren
    /// </summary>
    RDPSessionImport = 26,

    /// <summary>
    /// No summary here, unlike its neighbours; the value sits between the RDP import and travel
    /// entries.
    /// </summary>
    HelpdeskCalcuableTimeRecording = 27,

    /// <summary>
    ///     Reise
    /// </summary>
    Travel = 28,

    /// <summary>
    ///     Pause
    /// </summary>
    Break = 29,

    /// <summary>
    ///     Recherche
    /// </summary>
    Research = 30,

    /// <summary>
    ///     Supremo
    /// </summary>
    Supremo = 31
}
