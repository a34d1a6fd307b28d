/*
 * Kinds of RMM article, each with a German or product label, and a second enum for the RMM device
 * kind.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    /// <summary>
    /// Values are explicit and not contiguous: 16 is unused, and two entries sit far off at 1000
    /// and 10000, so code must not treat these as indexes or ranges.
    /// </summary>
    public enum RMMArticleType
    {
        [Description("Anwendung")]
        Application = 0,
        [Description("Ereignisprotokoll")]
        Eventlog = 1,
        [Description("Dateigröße")]
        FileSize = 2,
        [Description("Festplatte")]
        HardDrive = 3,
        [Description("HTTP")]
        Http = 4,
        [Description("Anmeldung-Fehlgeschlagen")]
        LoginFailed = 5,
        [Description("Patches")]
        Patches = 6,
        [Description("Leistung")]
        Performance = 7,
        [Description("Ping")]
        Ping = 8,
        [Description("Windowsdienst")]
        WindowsService = 9,
        [Description("Antivirus")]
        Antivirus = 10,
        [Description("Backup")]
        Backup = 11,
        [Description("HyperV")]
        HyperV = 12,
        [Description("MS-Backup")]
        MSBackup = 13,
        [Description("PowerShell")]
        PowerShell = 14,
        [Description("SMART")]
        Smart = 15,
        /// <summary>
        /// Jumps from 15 to 17; casting 16 gives an unnamed value.
        /// </summary>
        [Description("SNMP")]
        Snmp = 17,
        [Description("SQL")]
        Sql = 18,
        [Description("SSL")]
        Ssl = 19,
        [Description("Anbieter Garantie")]
        VendorWarranty = 20,
        [Description("vmWare")]
        VmWare = 21,
        [Description("Letzter Kontakt")]
        LastContact = 22,
        [Description("SecurePoint")]
        SecurePoint = 23,
        [Description("RAID Controller")]
        RaidController = 24,
        /// <summary>
        /// Set apart at 1000 from the run of ordinary monitor kinds ending at 24.
        /// </summary>
        [Description("Sensor Geräte")]
        DevicesInCustomerSiteWithSensors = 1000,
        [Description("G Data")]
        GDataStatistics = 10000,
    }

    /// <summary>
    /// Device kind with NotAssigned = 0, so a default value means no kind is assigned.
    /// </summary>
    public enum RMMArticleTypeKind
    {
        NotAssigned = 0,
        Workstation = 1,
        Server = 2
    }
}
