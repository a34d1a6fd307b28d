/*
 * Defines the data contract for one complete configuration, tied to a device or saved as a named
 * template. Its settings cover a guard, an on-demand scanner, mail and web scanning, three
 * firewall profiles, reporting, SMTP notifications, updates and a proxy, plus module-state objects
 * and mail port lists. The class holds no logic, and every property is an auto-property marked as
 * a data member, so the data contract serializer reads and writes each one under its property
 * name. The overview contract in this namespace takes the identity, device, template fields,
 * module states, ProActiv and Firewall from an instance of this class through its constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Bradefen.Interfaces.Dalrotia;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    /// <summary>
    /// Only members marked DataMember take part in serialization. No Name or Order values are
    /// given, so the data contract serializer writes base-class members first and then these in
    /// alphabetical order under their property names. Reordering the declarations therefore changes
    /// nothing on the wire, but renaming a property changes the contract for every existing client.
    /// </summary>
    [DataContract]
    public class AssetManagementDalrotiaConfigurationDTO : BaseDTO
    {
        /// <summary>
        /// Links the configuration to a device. An int left unset serializes as 0, and the contract
        /// cannot tell that apart from an explicit zero.
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Marks the configuration as a template, with TemplateName beside it; the class does not
        /// require TemplateName to be filled when this is true.
        /// </summary>
        [DataMember]
        public bool IsTemplate { get; set; }

        [DataMember]
        public string TemplateName { get; set; }

        /// <summary>
        /// Obsolete only makes the compiler warn where the property is used. Because it keeps its
        /// DataMember attribute, the value is still part of the contract and still sent and
        /// received. The SMTP members further down hold the settings the message points to.
        /// </summary>
        [Obsolete("Use Dalrotia SMTP Settings instead")]
        [DataMember]
        public string MailOnVirusFound { get; set; }

        [DataMember]
        public bool Firewall { get; set; }

        [DataMember]
        public bool ProActiv { get; set; }

        [DataMember]
        public bool EntryInStartMenu { get; set; }

        [DataMember]
        public bool DesktopSymbol { get; set; }

        [DataMember]
        public DalrotiaConfigurationLanguage Language { get; set; }

        [DataMember]
        public bool ShowReadMe { get; set; }

        [DataMember]
        public bool RestartWindows { get; set; }

        [DataMember]
        public bool ShowRestartMessage { get; set; }

        [DataMember]
        public DalrotiaSetupModeEnum SetupMode { get; set; }

        /// <summary>
        /// Carried independently of ApplyPassword below, and this class does not tie the two
        /// together. Both the string and the flag are sent as they are set.
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool ApplyPassword { get; set; }

        [DataMember]
        public DalrotiaProtectProcessesEnum ProtectProcesses { get; set; }

        [DataMember]
        public bool ProtectFileAndRegistry { get; set; }

        [DataMember]
        public DalrotiaScanActionModeEnum ScanActionModeGuard { get; set; }

        [DataMember]
        public bool UseEventlog { get; set; }

        /// <summary>
        /// This primary and secondary action pair belongs to the guard. The scanner has its own
        /// pair in ScannerPrimaryActionForInfected and ScannerSecondaryActionForInfected, so
        /// setting one pair leaves the other untouched.
        /// </summary>
        [DataMember]
        public DalrotiaActionForInfectedEnum PrimaryActionForInfected { get; set; }

        [DataMember]
        public DalrotiaActionForInfectedEnum SecondaryActionForInfected { get; set; }

        [DataMember]
        public bool BeforeActionToQuarantineGuard { get; set; }

        [DataMember]
        public bool ShowWarningMessages { get; set; }

        /// <summary>
        /// The same enum type is also used by Pop3Win32HeuristicMode, WebguardWin32HeuristicMode
        /// and ScannerWin32HeuristicMode, so a change to that enum affects all four settings.
        /// </summary>
        [DataMember]
        public DalrotiaWin32HeuristicModeEnum Win32HeuristicMode { get; set; }

        [DataMember]
        public bool MacroVirusHeuristicGuard { get; set; }

        /// <summary>
        /// No list in this class has an initializer, so each one is null on a new instance and
        /// stays null after deserialization when its element is absent. Code reading these lists
        /// has to handle null as well as empty. The excluded-process contract in this namespace
        /// models one such entry per record, keyed by ConfigurationI3D, while here the entries
        /// travel as plain strings.
        /// </summary>
        [DataMember]
        public List<string> OnAccessExcludedProcesses { get; set; }

        /// <summary>
        /// Plain path strings; the excluded-path contract in this namespace represents a single
        /// entry together with the I3D of its owning configuration.
        /// </summary>
        [DataMember]
        public List<string> ExcludedPaths { get; set; }

        [DataMember]
        public DalrotiaScanFlagsRiverSuiteEnum ScanFlags { get; set; }

        [DataMember]
        public bool MacroVirusHeuristicWebGuard { get; set; }

        [DataMember]
        public bool WebguardDriveBy { get; set; }

        [DataMember]
        public bool WebguardEnabled { get; set; }

        [DataMember]
        public bool ApcEnabled { get; set; }

        [DataMember]
        public bool ApcAskForUploadEnabled { get; set; }

        [DataMember]
        public bool WmiReadAccessEnabled { get; set; }

        [DataMember]
        public bool WmiWriteAccessEnabled { get; set; }

        [DataMember]
        public bool UseSystemTempPath { get; set; }

        [DataMember]
        public string TempDirectory { get; set; }

        /// <summary>
        /// The age limit, the count limit below and LimitEventLogDatabase are three separate
        /// members. All three are sent regardless of each other's values, and the class clears
        /// neither limit.
        /// </summary>
        [DataMember]
        public int MaxAgeOfEventLogEntries { get; set; }

        [DataMember]
        public int MaxCountOfEventLogEntries { get; set; }

        [DataMember]
        public LimitEventLogDatabaseDalrotiaEnum LimitEventLogDatabase { get; set; }

        [DataMember]
        public bool OnAccessEnableCloudGUI { get; set; }

        [DataMember]
        public bool OnSensorDetections { get; set; }

        [DataMember]
        public bool OnProcessDetections { get; set; }

        [DataMember]
        public bool OnRegistryDetections { get; set; }

        [DataMember]
        public bool OnRansomwareDetections { get; set; }

        [DataMember]
        public DalrotiaHazardCategoryEnum PrefixDiff { get; set; }

        [DataMember]
        public DalrotiaPasswortProtect SecurityExtension { get; set; }

        /// <summary>
        /// Follows the same pattern as the event log limits: age, count and a limit-mode enum
        /// travel side by side with no coupling in this class.
        /// </summary>
        [DataMember]
        public int ReportsMaxAgeOfReports { get; set; }

        [DataMember]
        public int ReportsMaxCountOfReports { get; set; }

        [DataMember]
        public DalrotiaReportsLimitModeEnum ReportsLimitMode { get; set; }

        [DataMember]
        public bool OnAccessBlockAutorun { get; set; }

        [DataMember]
        public bool OnAccessBlockAutorunNoCDRoms { get; set; }

        [DataMember]
        public bool ModifiedFilesProtection { get; set; }

        [DataMember]
        public int MaximumVDFAge { get; set; }

        [DataMember]
        public bool ShowVDFCheckMessage { get; set; }

        [DataMember]
        public bool ModifiedFilesProtectionWarning { get; set; }

        [DataMember]
        public DalrotiaAcousticWarningModeEnum AcousticWarningMode { get; set; }

        /// <summary>
        /// These server settings sit beside three notification groups further down, named OnAccess,
        /// OnDemand and Updater. Each group carries its own enabled flag, event enum, recipient
        /// address and subject and message texts. An unset SmtpHostNamePort serializes as 0.
        /// </summary>
        [DataMember]
        public string SmtpHostName { get; set; }

        [DataMember]
        public int SmtpHostNamePort { get; set; }

        [DataMember]
        public string SmtpSenderAddress { get; set; }

        [DataMember]
        public bool SmtpUseAuthentication { get; set; }

        [DataMember]
        public string SmtpUserLogin { get; set; }

        [DataMember]
        public string SmtpUserPassword { get; set; }

        /// <summary>
        /// The on-access group keeps its send-event choice in an enum of its own. The on-demand and
        /// updater groups each use a different enum type, so their event values are not
        /// interchangeable.
        /// </summary>
        [DataMember]
        public bool OnAccessSmtpMailEnabled { get; set; }

        [DataMember]
        public DalrotiaAccessSmtpMailSendEventEnum OnAccessSmtpMailSendEvents { get; set; }

        [DataMember]
        public string OnAccessSmtpReceipientAddress { get; set; }

        [DataMember]
        public string OnAccessSmtpMailSendOnVirusSub { get; set; }

        [DataMember]
        public string OnAccessSmtpMailSendOnVirusMsg { get; set; }

        [DataMember]
        public string OnAccessSmtpMailSendOnErrorSub { get; set; }

        [DataMember]
        public string OnAccessSmtpMailSendOnErrorMsg { get; set; }

        [DataMember]
        public bool OnDemandSmtpMailEnabled { get; set; }

        [DataMember]
        public DalrotiaDemandSmtpMailSendEventEnum OnDemandSmtpMailSendEvents { get; set; }

        [DataMember]
        public bool OnDemandSmtpMailAttachReportFile { get; set; }

        [DataMember]
        public string OnDemandSmtpReceipientAddress { get; set; }

        [DataMember]
        public string OnDemandSmtpMailSendOnErrorMsg { get; set; }

        [DataMember]
        public string OnDemandSmtpMailSendOnErrorSub { get; set; }

        [DataMember]
        public string OnDemandSmtpMailSendOnVirusMsg { get; set; }

        [DataMember]
        public string OnDemandSmtpMailSendOnVirusSub { get; set; }

        [DataMember]
        public bool UpdaterSmtpMailEnabled { get; set; }

        [DataMember]
        public DalrotiaUpdaterSmtpMailSendEventEnum UpdaterSmtpMailSendEvents { get; set; }

        [DataMember]
        public bool UpdaterSmtpMailAttachReportFile { get; set; }

        [DataMember]
        public string UpdaterSmtpReceipientAddress { get; set; }

        [DataMember]
        public string UpdaterSmtpMailSendOnNoNewFilesMsg { get; set; }

        [DataMember]
        public string UpdaterSmtpMailSendOnNoNewFilesSub { get; set; }

        [DataMember]
        public string UpdaterSmtpMailSendOnNewFilesMsg { get; set; }

        [DataMember]
        public string UpdaterSmtpMailSendOnNewFilesSub { get; set; }

        [DataMember]
        public string UpdaterSmtpMailSendOnFailedMsg { get; set; }

        [DataMember]
        public string UpdaterSmtpMailSendOnFailedSub { get; set; }

        [DataMember]
        public string UpdaterSmtpMailSendOnPUAvailableMsg { get; set; }

        [DataMember]
        public string UpdaterSmtpMailSendOnPUAvailableSub { get; set; }

        [DataMember]
        public int NumberOfFilesInCache { get; set; }

        [DataMember]
        public int NumberOfDaysToCacheFile { get; set; }

        [DataMember]
        public DalrotiaIsDialogEnum IsDialog { get; set; }

        [DataMember]
        public DalrotiaPop3ActionModeEnum Pop3ActionMode { get; set; }

        [DataMember]
        public DalrotiaDesinfFlagsEnum DesinfFlags { get; set; }

        [DataMember]
        public string DelAttMessage { get; set; }

        [DataMember]
        public string DelMailMessage { get; set; }

        [DataMember]
        public bool Pop3MacroVirusHeuristic { get; set; }

        [DataMember]
        public bool Pop3Win32Heuristic { get; set; }

        [DataMember]
        public DalrotiaWin32HeuristicModeEnum Pop3Win32HeuristicMode { get; set; }

        [DataMember]
        public DalrotiaReportLevelEnum Pop3ReportLevel { get; set; }

        /// <summary>
        /// The report size limits are long, while ArcMaxSize further down is int. A value such as
        /// 3000000000 therefore fits the report limits but exceeds Int32.MaxValue (2147483647) for
        /// ArcMaxSize.
        /// </summary>
        [DataMember]
        public long Pop3ReportMaxSize { get; set; }

        [DataMember]
        public bool Pop3ReportBackupFile { get; set; }

        [DataMember]
        public bool Pop3ReportWriteConfig { get; set; }

        [DataMember]
        public DalrotiaReportLevelEnum WebguardReportLevel { get; set; }

        [DataMember]
        public long WebguardReportMaxSize { get; set; }

        [DataMember]
        public bool WebguardReportWriteConfig { get; set; }

        [DataMember]
        public DalrotiaActionModeEnum ActionMode { get; set; }

        [DataMember]
        public bool WebguardShowProgressBar { get; set; }

        [DataMember]
        public DalrotiaActionEnum Action { get; set; }

        [DataMember]
        public List<DalrotiaExcludedMimeType> ExclDiffListMime { get; set; }

        [DataMember]
        public List<string> ExclListUrl { get; set; }

        [DataMember]
        public List<string> ExclListUser { get; set; }

        [DataMember]
        public bool BlockWebCategorizer { get; set; }

        [DataMember]
        public List<DalrotiaBlockWebCategoryType> BlockWebCatList { get; set; }

        [DataMember]
        public List<string> BlockBlackList { get; set; }

        [DataMember]
        public bool WebguardMacroVirusHeuristic { get; set; }

        [DataMember]
        public bool WebguardWin32Heuristic { get; set; }

        [DataMember]
        public DalrotiaWin32HeuristicModeEnum WebguardWin32HeuristicMode { get; set; }

        /// <summary>
        /// Private, public and domain profiles each have the same three flags: active, notification
        /// and block incoming connections. The top-level Firewall flag is a separate member and is
        /// the only firewall value the overview contract keeps.
        /// </summary>
        [DataMember]
        public bool PrivateFirewallActive { get; set; }

        [DataMember]
        public bool PrivateFirewallNotification { get; set; }

        [DataMember]
        public bool PrivateFirewallBlockIncomingConnections { get; set; }

        [DataMember]
        public bool PublicFirewallActive { get; set; }

        [DataMember]
        public bool PublicFirewallNotification { get; set; }

        [DataMember]
        public bool PublicFirewallBlockIncomingConnections { get; set; }

        [DataMember]
        public bool DomainFirewallActive { get; set; }

        [DataMember]
        public bool DomainFirewallNotification { get; set; }

        [DataMember]
        public bool DomainFirewallBlockIncomingConnections { get; set; }

        [DataMember]
        public bool FilteringEnabled { get; set; }

        [DataMember]
        public DalrotiaReportLevelEnum GuardReportLevel { get; set; }

        [DataMember]
        public long GuardReportMaxSize { get; set; }

        [DataMember]
        public bool GuardReportBackupFile { get; set; }

        [DataMember]
        public bool GuardReportWriteConfig { get; set; }

        [DataMember]
        public bool GuardWin32Heuristic { get; set; }

        /// <summary>
        /// OnAccessExtensionList below is sent whatever this enum holds. The same applies to
        /// ScanAllFiles and ScannerScanDiffExtension in the scanner settings, and in neither case
        /// does the class empty the list.
        /// </summary>
        [DataMember]
        public DalrotiaOnAccessScanAllFilesEnum OnAccessScanAllFiles { get; set; }

        [DataMember]
        public List<string> OnAccessExtensionList { get; set; }

        [DataMember]
        public bool ArcScan { get; set; }

        /// <summary>
        /// The archive limits for on-access scanning are plain ints with no range checks here. The
        /// scanner has its own archive settings further down, starting at ScanArchiveScan.
        /// </summary>
        [DataMember]
        public int ArcMaxRecursion { get; set; }

        [DataMember]
        public int ArcMaxFilecount { get; set; }

        [DataMember]
        public int ArcMaxSize { get; set; }

        [DataMember]
        public bool OnAccessScanNetworkDrives { get; set; }

        [DataMember]
        public bool OnAccessCacheNetworkAccess { get; set; }

        [DataMember]
        public DalrotiaReportLevelEnum ScannerScanReportLevel { get; set; }

        [DataMember]
        public DalrotiaScanAllFilesEnum ScanAllFiles { get; set; }

        [DataMember]
        public List<string> ScannerScanDiffExtension { get; set; }

        [DataMember]
        public bool BootsektorStart { get; set; }

        [DataMember]
        public bool MasterBootSectors { get; set; }

        [DataMember]
        public bool ScanSkipOfflineFiles { get; set; }

        [DataMember]
        public bool UsePerformanceScan { get; set; }

        [DataMember]
        public bool ScanSkipReparsePoint { get; set; }

        [DataMember]
        public bool ScanRootkits { get; set; }

        [DataMember]
        public bool ScanRegistry { get; set; }

        [DataMember]
        public bool NoNetDrv { get; set; }

        [DataMember]
        public bool UserAccountScanAllowed { get; set; }

        [DataMember]
        public bool StopAllowed { get; set; }

        [DataMember]
        public DalrotiaScanPriorityEnum ScanPriority { get; set; }

        [DataMember]
        public bool ScannerMacroVirusHeuristic { get; set; }

        [DataMember]
        public bool ScannerWin32Heuristic { get; set; }

        [DataMember]
        public DalrotiaWin32HeuristicModeEnum ScannerWin32HeuristicMode { get; set; }

        [DataMember]
        public bool ScanArchiveScan { get; set; }

        /// <summary>
        /// Excluded archive types are listed as enum values rather than strings. Like the other
        /// lists, this one is null unless set.
        /// </summary>
        [DataMember]
        public List<DalrotiaScanArchiveEnum> ScanArchiveExclude { get; set; }

        [DataMember]
        public bool ScanArchivSmartExtensions { get; set; }

        /// <summary>
        /// The flag and ScanArchiveRecursionDepth below are independent members, so the depth is
        /// serialized even when the flag is false.
        /// </summary>
        [DataMember]
        public bool ScanArchiveCutRecursionDepth { get; set; }

        [DataMember]
        public int ScanArchiveRecursionDepth { get; set; }

        [DataMember]
        public DalrotiaScanActionModeEnum ScanActionModeScanner { get; set; }

        [DataMember]
        public bool BeforeActionToQuarantineScanner { get; set; }

        [DataMember]
        public DalrotiaActionForInfectedEnum ScannerPrimaryActionForInfected { get; set; }

        [DataMember]
        public DalrotiaActionForInfectedEnum ScannerSecondaryActionForInfected { get; set; }

        /// <summary>
        /// The data contract serializer writes a TimeSpan as an XML duration string, so an interval
        /// of 1 hour 30 minutes travels as PT1H30M. An unset interval is TimeSpan.Zero.
        /// </summary>
        [DataMember]
        public System.TimeSpan UpdateInterval { get; set; }

        [DataMember]
        public bool UpdateInetConnection { get; set; }

        [DataMember]
        public bool UpdateStartMissedJobs { get; set; }

        [DataMember]
        public bool UseLocalUpdateMirror { get; set; }

        /// <summary>
        /// Element names come from property names exactly as written. This name, like every other,
        /// has to stay unchanged for existing clients to keep matching it.
        /// </summary>
        [DataMember]
        public string LocalMirroAdress { get; set; }

        [DataMember]
        public int LocalMirrorPort { get; set; }

        /// <summary>
        /// Proxy address, port, login and password are sent whatever this enum holds, since the
        /// class links none of them to it.
        /// </summary>
        [DataMember]
        public DalrotiaUpdateProxyEnabledEnum UpdateProxyEnabled { get; set; }

        [DataMember]
        public string UpdateProxyAddress { get; set; }

        [DataMember]
        public int UpdateProxyPort { get; set; }

        [DataMember]
        public string UpdateProxyLogin { get; set; }

        [DataMember]
        public string UpdateProxyPwd { get; set; }

        #region Stroked Configuration

        /// <summary>
        /// These seven state members, together with I3D, DeviceI3D, IsTemplate, TemplateName,
        /// ProActiv and Firewall, are what the overview constructor assigns from a full
        /// configuration. A state member added here appears in the overview only if that class and
        /// its constructor are extended as well.
        /// </summary>
        [DataMember]
        public AssetManagementDalrotiaModuleState DalrotiaGuard { get; set; }

        [DataMember]
        public AssetManagementDalrotiaModuleState MailScanner { get; set; }

        [DataMember]
        public AssetManagementDalrotiaModuleState WebGuard { get; set; }

        [DataMember]
        public AssetManagementDalrotiaAntiRootkitState ShellExtension { get; set; }

        [DataMember]
        public AssetManagementDalrotiaAntiRootkitState Rootkit { get; set; }

        [DataMember]
        public AssetManagementDalrotiaModuleState DeviceProtection { get; set; }

        [DataMember]
        public AssetManagementDalrotiaSchedulerState Scheduler { get; set; }
        #endregion

        /// <summary>
        /// Port lists for IMAP, POP3 and SMTP. Nothing in the class checks that entries lie in the
        /// range 1 to 65535 or are unique, and each list is null unless set.
        /// </summary>
        [DataMember]
        public List<int> ImapPorts { get; set; }

        [DataMember]
        public List<int> Pop3Ports { get; set; }

        [DataMember]
        public List<int> SmtpPorts { get; set; }
    }
}
