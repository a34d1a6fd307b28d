/*
 * Customer statistic types: the same names, numbers and German labels as MonCheckType for 0 to 24,
 * plus three statistic-only members far above that range.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.RMMMonitoring;

public enum MonCustomerStatisticType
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

    [Description("Script")]
    Script = 14,

    [Description("SMART")]
    Smart = 15,

    /// <summary>
    /// No member has 16, matching the gap in MonCheckType.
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
    /// Starts at 1000, above the shared check-type numbers; casting any of these three members to
    /// MonCheckType yields an unnamed value.
    /// </summary>
    [Description("Sensor Geräte")]
    DevicesInCustomerSiteWithSensors = 1000,

    [Description("Kundenstatistik Geräte Anzahl")]
    MonCustomerStatisticAll = 1001,

    /// <summary>
    /// Set to 10000, apart from the 1000 block; every value in between is unnamed.
    /// </summary>
    [Description("G Data")]
    GDataStatistics = 10000
}
