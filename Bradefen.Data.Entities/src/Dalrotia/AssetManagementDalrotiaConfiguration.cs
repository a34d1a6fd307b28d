/*
 * Holds one Dalrotia client configuration as a flat set of settings tied to a device by DeviceI3D,
 * with IsTemplate and TemplateName flags beside it. Single values are plain properties, grouped by
 * regions that only aid reading and do not change the compiled type. Multi-valued settings are
 * List properties of small child types, and each of the shown child types links back through its
 * own ConfigurationI3D. With no constructor declared, every list starts null and every number,
 * flag, enum and TimeSpan starts at its default until filled.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaConfiguration : BaseEntity
    {
        /// <summary>
        /// An int, so an unset device reads as 0 rather than null; the overview class declares the
        /// same field, so a type change here has to be made there too.
        /// </summary>
        public virtual int DeviceI3D { get; set; }

        public virtual bool EntryInStartMenu { get; set; }
        public virtual bool DesktopSymbol { get; set; }
        /// <summary>
        /// Null until assigned; ApplyPassword is a separate flag and nothing in this class links
        /// the two.
        /// </summary>
        public virtual string Password { get; set; }
        /// <summary>
        /// Types from Bradefen.Interfaces.Dalrotia are written with their full namespace throughout
        /// because this file imports only System and System.Collections.Generic.
        /// </summary>
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaConfigurationLanguage Language { get; set; }
        public virtual bool ShowReadMe { get; set; }
        public virtual bool RestartWindows { get; set; }
        public virtual bool ShowRestartMessage { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaSetupModeEnum SetupMode { get; set; }
        public virtual bool ApplyPassword { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaProtectProcessesEnum ProtectProcesses { get; set; }
        public virtual bool ProtectFileAndRegistry { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaScanActionModeEnum ScanActionModeGuard { get; set; }
        public virtual bool UseEventlog { get; set; }
        /// <summary>
        /// PrimaryActionForInfected and SecondaryActionForInfected share one type and are set
        /// independently, so both may hold the same value; the scanner has its own pair further
        /// down.
        /// </summary>
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaActionForInfectedEnum PrimaryActionForInfected { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaActionForInfectedEnum SecondaryActionForInfected { get; set; }
        public virtual bool BeforeActionToQuarantineGuard { get; set; }
        public virtual bool ShowWarningMessages { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaWin32HeuristicModeEnum Win32HeuristicMode { get; set; }
        public virtual bool MacroVirusHeuristicGuard { get; set; }
        /// <summary>
        /// Null until a list is assigned, so callers must create it before adding; adding an
        /// AssetManagementDalrotiaConfigurationExcludedProcess here does not set that element's
        /// ConfigurationI3D.
        /// </summary>
        public virtual List<AssetManagementDalrotiaConfigurationExcludedProcess> OnAccessExcludedProcesses { get; set; }
        /// <summary>
        /// Same rules as OnAccessExcludedProcesses: null until assigned, and each element's
        /// ConfigurationI3D has to be set by whoever fills the list.
        /// </summary>
        public virtual List<AssetManagementDalrotiaConfigurationExcludedPath> ExcludedPaths { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaScanFlagsRiverSuiteEnum ScanFlags { get; set; }
        public virtual bool UseLocalUpdateMirror { get; set; }
        /// <summary>
        /// Null until set; LocalMirrorPort beside it is an int and reads 0 when unset, and
        /// UseLocalUpdateMirror is stored independently of both.
        /// </summary>
        public virtual string LocalMirroAdress { get; set; }
        public virtual int LocalMirrorPort { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaActionEnum Action { get; set; }
        /// <summary>
        /// Unlike the URL and user lists beside it, elements here wrap a DalrotiaExcludedMimeType
        /// value rather than a string.
        /// </summary>
        public virtual List<AssetManagementDalrotiaExcludedMimeType> ExclDiffListMime { get; set; }
        public virtual List<AssetManagementDalrotiaExcludedURL> ExclListUrl { get; set; }
        public virtual List<AssetManagementDalrotiaExcludedUser> ExclListUser { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaActionModeEnum ActionMode { get; set; }
        public virtual bool MacroVirusHeuristicWebGuard { get; set; }
        public virtual bool WebguardDriveBy { get; set; }
        public virtual bool WebguardEnabled { get; set; }
        public virtual bool MasterBootSectors { get; set; }
        public virtual bool BeforeActionToQuarantineScanner { get; set; }
        public virtual bool BootsektorStart { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaScanActionModeEnum ScanActionModeScanner { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaScanAllFilesEnum ScanAllFiles { get; set; }
        /// <summary>
        /// Holds AssetManagementDalrotiaScannerScanExtension elements, each carrying one string in
        /// its own ScannerScanDiffExtension property, which shares this list's name.
        /// </summary>
        public virtual List<AssetManagementDalrotiaScannerScanExtension> ScannerScanDiffExtension { get; set; }
        public virtual bool ApcEnabled { get; set; }
        public virtual bool ApcAskForUploadEnabled { get; set; }
        public virtual bool WmiReadAccessEnabled { get; set; }
        public virtual bool WmiWriteAccessEnabled { get; set; }
        public virtual string MailOnVirusFound { get; set; }

        /// <summary>
        /// IsTemplate and TemplateName are not kept consistent here: a name with a false flag, or a
        /// true flag with a null name, can both be stored. Both fields also appear on the overview
        /// class.
        /// </summary>
        public virtual bool IsTemplate { get; set; }
        public virtual string TemplateName { get; set; }

        #region Group 'PathOptions'
        /// <summary>
        /// TempDirectory is a separate string; this class neither clears nor checks it when
        /// UseSystemTempPath is true.
        /// </summary>
        public virtual bool UseSystemTempPath { get; set; }
        public virtual string TempDirectory { get; set; }
        #endregion

        #region Group 'Events Log Database'
        /// <summary>
        /// The age and count limits are both stored next to LimitEventLogDatabase; this class does
        /// not choose between them, and unset values read 0.
        /// </summary>
        public virtual int MaxAgeOfEventLogEntries { get; set; }
        public virtual int MaxCountOfEventLogEntries { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.LimitEventLogDatabaseDalrotiaEnum LimitEventLogDatabase { get; set; }
        #endregion

        #region Group 'Emerging Threats'
        public virtual bool OnAccessEnableCloudGUI { get; set; }
        public virtual bool OnSensorDetections { get; set; }
        public virtual bool OnProcessDetections { get; set; }
        public virtual bool OnRegistryDetections { get; set; }
        public virtual bool OnRansomwareDetections { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaHazardCategoryEnum PrefixDiff { get; set; }
        #endregion

        #region Group 'Security'
        /// <summary>
        /// This region shares the name 'Security' with the later one holding IsDialog; regions only
        /// group members, so either can move without effect.
        /// </summary>
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaPasswortProtect SecurityExtension { get; set; }
        #endregion

        #region Group 'Reports'
        /// <summary>
        /// Same pattern as the event log limits: two int limits plus a mode, all stored side by
        /// side and defaulting to 0 or the type's zero value.
        /// </summary>
        public virtual int ReportsMaxAgeOfReports { get; set; }
        public virtual int ReportsMaxCountOfReports { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaReportsLimitModeEnum ReportsLimitMode { get; set; }
        #endregion

        #region Group 'Scan'
        #region Group 'RealtimeProtection'
        public virtual bool OnAccessBlockAutorun { get; set; }
        public virtual bool OnAccessBlockAutorunNoCDRoms { get; set; }
        public virtual bool ModifiedFilesProtection { get; set; }
        /// <summary>
        /// An int with no unit in its type; 0 when unset, and no range is enforced here.
        /// </summary>
        public virtual int MaximumVDFAge { get; set; }
        public virtual bool ShowVDFCheckMessage { get; set; }
        public virtual bool ModifiedFilesProtectionWarning { get; set; }
        #endregion

        #region Group 'AcousticAlarm'
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaAcousticWarningModeEnum AcousticWarningMode { get; set; }
        #endregion

        #region Group 'Email'
        /// <summary>
        /// Host, port, sender and login are declared once, while the nested OnAccess, OnDemand and
        /// Updater groups each keep their own enable flag, event type, recipient and message texts.
        /// </summary>
        public virtual string SmtpHostName { get; set; }
        public virtual int SmtpHostNamePort { get; set; }
        public virtual string SmtpSenderAddress { get; set; }
        /// <summary>
        /// SmtpUserLogin and SmtpUserPassword are stored regardless of this flag; nothing here
        /// clears them when it is false.
        /// </summary>
        public virtual bool SmtpUseAuthentication { get; set; }
        public virtual string SmtpUserLogin { get; set; }
        public virtual string SmtpUserPassword { get; set; }

        #region Group 'OnAccess'
        public virtual bool OnAccessSmtpMailEnabled { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaAccessSmtpMailSendEventEnum OnAccessSmtpMailSendEvents { get; set; }
        public virtual string OnAccessSmtpReceipientAddress { get; set; }
        /// <summary>
        /// Message texts come in pairs ending in Sub and Msg, one pair per event kind, all null
        /// until set.
        /// </summary>
        public virtual string OnAccessSmtpMailSendOnVirusSub { get; set; }
        public virtual string OnAccessSmtpMailSendOnVirusMsg { get; set; }
        public virtual string OnAccessSmtpMailSendOnErrorSub { get; set; }
        public virtual string OnAccessSmtpMailSendOnErrorMsg { get; set; }
        #endregion

        #region Group 'OnDemand'
        /// <summary>
        /// Same shape as the OnAccess group plus an attach-report flag; its Msg and Sub properties
        /// are declared in a different order, which has no effect.
        /// </summary>
        public virtual bool OnDemandSmtpMailEnabled { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaDemandSmtpMailSendEventEnum OnDemandSmtpMailSendEvents { get; set; }
        public virtual bool OnDemandSmtpMailAttachReportFile { get; set; }
        public virtual string OnDemandSmtpReceipientAddress { get; set; }
        public virtual string OnDemandSmtpMailSendOnErrorMsg { get; set; }
        public virtual string OnDemandSmtpMailSendOnErrorSub { get; set; }
        public virtual string OnDemandSmtpMailSendOnVirusMsg { get; set; }
        public virtual string OnDemandSmtpMailSendOnVirusSub { get; set; }
        #endregion

        #region Group 'Updater'
        /// <summary>
        /// Four event kinds, each with a Msg and Sub string; the event setting uses its own type,
        /// distinct from the OnAccess and OnDemand ones.
        /// </summary>
        public virtual bool UpdaterSmtpMailEnabled { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaUpdaterSmtpMailSendEventEnum UpdaterSmtpMailSendEvents { get; set; }
        public virtual bool UpdaterSmtpMailAttachReportFile { get; set; }
        public virtual string UpdaterSmtpReceipientAddress { get; set; }
        public virtual string UpdaterSmtpMailSendOnNoNewFilesMsg { get; set; }
        public virtual string UpdaterSmtpMailSendOnNoNewFilesSub { get; set; }
        public virtual string UpdaterSmtpMailSendOnNewFilesMsg { get; set; }
        public virtual string UpdaterSmtpMailSendOnNewFilesSub { get; set; }
        public virtual string UpdaterSmtpMailSendOnFailedMsg { get; set; }
        public virtual string UpdaterSmtpMailSendOnFailedSub { get; set; }
        public virtual string UpdaterSmtpMailSendOnPUAvailableMsg { get; set; }
        public virtual string UpdaterSmtpMailSendOnPUAvailableSub { get; set; }
        #endregion
        #endregion

        #region Group 'Performance'
        /// <summary>
        /// Both ints read 0 when unset; no lower or upper bound is applied in this class.
        /// </summary>
        public virtual int NumberOfFilesInCache { get; set; }
        public virtual int NumberOfDaysToCacheFile { get; set; }
        #endregion

        #region Group 'Security'
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaIsDialogEnum IsDialog { get; set; }
        #endregion

        #region Group 'E'
        #region Group 'POP3'
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaPop3ActionModeEnum Pop3ActionMode { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaDesinfFlagsEnum DesinfFlags { get; set; }
        public virtual string DelAttMessage { get; set; }
        public virtual string DelMailMessage { get; set; }
        public virtual bool Pop3MacroVirusHeuristic { get; set; }
        public virtual bool Pop3Win32Heuristic { get; set; }
        /// <summary>
        /// Same type as Win32HeuristicMode, WebguardWin32HeuristicMode and
        /// ScannerWin32HeuristicMode, but each is a separate property, so changing one leaves the
        /// others unchanged.
        /// </summary>
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaWin32HeuristicModeEnum Pop3Win32HeuristicMode { get; set; }

        #region Group 'Report'
        /// <summary>
        /// The Pop3, Webguard and Guard report groups hold their maximum size as long while most
        /// other limits here are int; only Pop3 and Guard have a backup-file flag.
        /// </summary>
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaReportLevelEnum Pop3ReportLevel { get; set; }
        public virtual long Pop3ReportMaxSize { get; set; }
        public virtual bool Pop3ReportBackupFile { get; set; }
        public virtual bool Pop3ReportWriteConfig { get; set; }
        #endregion
        #endregion

        #region Group 'WebGuard'
        #region Group 'Report'
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaReportLevelEnum WebguardReportLevel { get; set; }
        public virtual long WebguardReportMaxSize { get; set; }
        public virtual bool WebguardReportWriteConfig { get; set; }
        #endregion

        public virtual bool WebguardShowProgressBar { get; set; }
        public virtual bool BlockWebCategorizer { get; set; }
        /// <summary>
        /// Null until assigned, as with every list property in this class.
        /// </summary>
        public virtual List<AssetManagementDalrotiaBlockWebCategory> BlockWebCatList { get; set; }
        public virtual List<AssetManagementDalrotiaBlockBlackListEntry> BlockBlackList { get; set; }
        public virtual bool WebguardMacroVirusHeuristic { get; set; }
        public virtual bool WebguardWin32Heuristic { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaWin32HeuristicModeEnum WebguardWin32HeuristicMode { get; set; }
        #endregion
        #endregion

        #region Group 'FireWall'
        /// <summary>
        /// Private, Public and Domain each get the same three flags, all false by default; the
        /// Firewall property in the overview region is separate and is not computed from them.
        /// </summary>
        public virtual bool PrivateFirewallActive { get; set; }
        public virtual bool PrivateFirewallNotification { get; set; }
        public virtual bool PrivateFirewallBlockIncomingConnections { get; set; }
        public virtual bool PublicFirewallActive { get; set; }
        public virtual bool PublicFirewallNotification { get; set; }
        public virtual bool PublicFirewallBlockIncomingConnections { get; set; }
        public virtual bool DomainFirewallActive { get; set; }
        public virtual bool DomainFirewallNotification { get; set; }
        public virtual bool DomainFirewallBlockIncomingConnections { get; set; }
        public virtual bool FilteringEnabled { get; set; }
        #endregion
        #endregion

        #region Group 'Guard'
        #region Group 'Report'
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaReportLevelEnum GuardReportLevel { get; set; }
        public virtual long GuardReportMaxSize { get; set; }
        public virtual bool GuardReportBackupFile { get; set; }
        public virtual bool GuardReportWriteConfig { get; set; }
        #endregion

        public virtual bool GuardWin32Heuristic { get; set; }
        /// <summary>
        /// A separate property with its own type, not linked to ScanAllFiles.
        /// </summary>
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaOnAccessScanAllFilesEnum OnAccessScanAllFiles { get; set; }
        public virtual List<AssetManagementDalrotiaOnAccessExtension> OnAccessExtensionList { get; set; }
        public virtual bool ArcScan { get; set; }
        /// <summary>
        /// ArcMaxRecursion, ArcMaxFilecount and ArcMaxSize are ints that read 0 when unset; ArcScan
        /// does not reset them.
        /// </summary>
        public virtual int ArcMaxRecursion { get; set; }
        public virtual int ArcMaxFilecount { get; set; }
        public virtual int ArcMaxSize { get; set; }
        public virtual bool OnAccessScanNetworkDrives { get; set; }
        public virtual bool OnAccessCacheNetworkAccess { get; set; }
        #endregion

        #region Group 'Scanner'
        #region Group 'Scan'
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaReportLevelEnum ScannerScanReportLevel { get; set; }
        public virtual bool ScanSkipOfflineFiles { get; set; }
        public virtual bool UsePerformanceScan { get; set; }
        public virtual bool ScanSkipReparsePoint { get; set; }
        public virtual bool ScanRootkits { get; set; }
        public virtual bool ScanRegistry { get; set; }
        public virtual bool NoNetDrv { get; set; }
        public virtual bool UserAccountScanAllowed { get; set; }
        public virtual bool StopAllowed { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaScanPriorityEnum ScanPriority { get; set; }
        public virtual bool ScannerMacroVirusHeuristic { get; set; }
        public virtual bool ScannerWin32Heuristic { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaWin32HeuristicModeEnum ScannerWin32HeuristicMode { get; set; }
        #endregion

        #region Group 'Archives'
        public virtual bool ScanArchiveScan { get; set; }
        /// <summary>
        /// Elements are AssetManagementDalrotiaScanExcludedArchive, each wrapping one
        /// DalrotiaScanArchiveEnum value; List&lt;T&gt; does not prevent the same value appearing
        /// twice.
        /// </summary>
        public virtual List<AssetManagementDalrotiaScanExcludedArchive> ScanArchiveExclude { get; set; }
        public virtual bool ScanArchivSmartExtensions { get; set; }
        public virtual bool ScanArchiveCutRecursionDepth { get; set; }
        /// <summary>
        /// Stored even when ScanArchiveCutRecursionDepth is false; this class does not zero it.
        /// </summary>
        public virtual int ScanArchiveRecursionDepth { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Declared outside any region and separate from PrimaryActionForInfected and
        /// SecondaryActionForInfected near the top, though all four share one type.
        /// </summary>
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaActionForInfectedEnum ScannerPrimaryActionForInfected { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaActionForInfectedEnum ScannerSecondaryActionForInfected { get; set; }

        #region Group 'Update'
        /// <summary>
        /// A TimeSpan that defaults to TimeSpan.Zero when never set.
        /// </summary>
        public virtual TimeSpan UpdateInterval { get; set; }
        public virtual bool UpdateInetConnection { get; set; }
        public virtual bool UpdateStartMissedJobs { get; set; }
        /// <summary>
        /// Proxy address, port, login and password are stored independently of this setting; the
        /// port reads 0 when unset.
        /// </summary>
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaUpdateProxyEnabledEnum UpdateProxyEnabled { get; set; }
        public virtual string UpdateProxyAddress { get; set; }
        public virtual int UpdateProxyPort { get; set; }
        public virtual string UpdateProxyLogin { get; set; }
        public virtual string UpdateProxyPwd { get; set; }
        #endregion

        #region E
        /// <summary>
        /// One element per port number for IMAP, POP3 and SMTP; List&lt;T&gt; allows duplicates and
        /// keeps insertion order, and each element's ConfigurationI3D must be set separately.
        /// </summary>
        public virtual List<AssetManagementDalrotiaConfigurationImapPorts> ImapPorts { get; set; }
        public virtual List<AssetManagementDalrotiaConfigurationPop3Ports> Pop3Ports { get; set; }
        public virtual List<AssetManagementDalrotiaConfigurationSmtpPorts> SmtpPorts { get; set; }
        #endregion

        #region Overview
        /// <summary>
        /// These state fields match AssetManagementDalrotiaConfigurationOverview one for one. Change
        /// both classes together.
        /// </summary>
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaModuleState DalrotiaGuard { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaModuleState MailScanner { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaModuleState WebGuard { get; set; }
        /// <summary>
        /// ShellExtension and Rootkit use AssetManagementDalrotiaAntiRootkitState and Scheduler its
        /// own scheduler state type, unlike the module-state fields around them.
        /// </summary>
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaAntiRootkitState ShellExtension { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaAntiRootkitState Rootkit { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaModuleState DeviceProtection { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaSchedulerState Scheduler { get; set; }
        /// <summary>
        /// Plain bools that default to false, unlike the typed states above.
        /// </summary>
        public virtual bool ProActiv { get; set; }
        public virtual bool Firewall { get; set; }
        #endregion
    }
}
