/*
 * Describes how NHibernate stores AssetManagementDalrotiaConfiguration entities. The class
 * constructor registers one table, an identifier and a column mapping for each persisted property,
 * and FluentNHibernate reads these registrations when the mappings are added to the session
 * configuration. Each Map call ties a property to a column, named after the property under default
 * conventions, and states whether that column may hold null. Settings with a fixed set of values
 * go through CustomType with a type from Interfaces.Dalrotia, and one interval uses NHibernate's
 * named TimeAsTimeSpan type. Nothing runs at save or load time here; the map only describes the
 * row layout.
 */
using Bradefen.Data.Entities.Dalrotia;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Dalrotia;

/// <summary>
/// Derives from ClassMap, so FluentNHibernate picks it up when this assembly is scanned for fluent
/// mappings and needs no other registration.
/// </summary>
public class AssetManagementDalrotiaConfigurationMaps : ClassMap<AssetManagementDalrotiaConfiguration>
{
    public AssetManagementDalrotiaConfigurationMaps()
    {
        // The table name is fixed here, so rows are read from and written to this table whatever
        // the class is called; renaming the table without changing this string breaks loading.
        Table("AssetManagementDalrotiaConfigurations");
        // I3D is the primary key; no generator is chosen here, so how new ids are assigned is left
        // to FluentNHibernate's conventions for the property type.
        Id(x => x.I3D);

        // DeviceI3D is a plain scalar column, not a reference mapping, so NHibernate loads the raw
        // value and neither joins nor cascades to any device entity.
        Map(x => x.DeviceI3D).Not.Nullable();

        Map(x => x.EntryInStartMenu).Not.Nullable();

        Map(x => x.DesktopSymbol).Not.Nullable();

        // Length(512) sets the column size used for schema generation and for the string
        // parameter; the column is nullable, so a configuration may have no password stored.
        Map(x => x.Password)
            .Length(512)
            .Nullable();

        // CustomType with a type from Interfaces.Dalrotia replaces NHibernate's default handling;
        // if the type is an enum, NHibernate stores its underlying number rather than its name.
        // Changing the numeric values of its members would then change the meaning of rows already
        // saved. The same holds for every CustomType mapping below.
        Map(x => x.Language)
            .CustomType<Interfaces.Dalrotia.DalrotiaConfigurationLanguage>()
            .Not.Nullable();

        Map(x => x.ShowReadMe).Not.Nullable();
        Map(x => x.RestartWindows).Not.Nullable();
        Map(x => x.ShowRestartMessage).Not.Nullable();

        Map(x => x.SetupMode).
            CustomType<Interfaces.Dalrotia.DalrotiaSetupModeEnum>().
            Not.Nullable();

        Map(x => x.ApplyPassword).Not.Nullable();

        Map(x => x.ProtectProcesses)
            .CustomType<Interfaces.Dalrotia.DalrotiaProtectProcessesEnum>()
            .Not.Nullable();

        Map(x => x.ProtectFileAndRegistry).Not.Nullable();

        // DalrotiaScanActionModeEnum also backs ScanActionModeScanner further down, so a change to
        // that type alters both the guard and the scanner setting.
        Map(x => x.ScanActionModeGuard)
            .CustomType<Interfaces.Dalrotia.DalrotiaScanActionModeEnum>()
            .Not.Nullable();

        Map(x => x.UseEventlog).Not.Nullable();

        // The primary and secondary actions share DalrotiaActionForInfectedEnum with
        // ScannerPrimaryActionForInfected and ScannerSecondaryActionForInfected, which makes four
        // columns in all.
        Map(x => x.PrimaryActionForInfected)
            .CustomType<Interfaces.Dalrotia.DalrotiaActionForInfectedEnum>()
            .Not.Nullable();

        Map(x => x.SecondaryActionForInfected)
            .CustomType<Interfaces.Dalrotia.DalrotiaActionForInfectedEnum>()
            .Not.Nullable();

        Map(x => x.BeforeActionToQuarantineGuard).Not.Nullable();
        Map(x => x.ShowWarningMessages).Not.Nullable();

        // DalrotiaWin32HeuristicModeEnum is reused for the POP3, web guard and scanner heuristic
        // modes, which makes four columns in all.
        Map(x => x.Win32HeuristicMode)
            .CustomType<Interfaces.Dalrotia.DalrotiaWin32HeuristicModeEnum>()
            .Not.Nullable();

        Map(x => x.MacroVirusHeuristicGuard).Not.Nullable();

        Map(x => x.ScanFlags)
            .CustomType<Interfaces.Dalrotia.DalrotiaScanFlagsRiverSuiteEnum>()
            .Not.Nullable();

        Map(x => x.UseLocalUpdateMirror).Not.Nullable();
        // The address is nullable but the port beside it is not, so a row always carries a port
        // number even when no mirror address is stored.
        Map(x => x.LocalMirroAdress).Nullable();
        Map(x => x.LocalMirrorPort).Not.Nullable();

        Map(x => x.Action)
            .CustomType<Interfaces.Dalrotia.DalrotiaActionEnum>()
            .Not.Nullable();

        Map(x => x.ActionMode)
            .CustomType<Interfaces.Dalrotia.DalrotiaActionModeEnum>()
            .Not.Nullable();

        Map(x => x.MacroVirusHeuristicWebGuard).Not.Nullable();
        Map(x => x.WebguardDriveBy).Not.Nullable();
        Map(x => x.WebguardEnabled).Not.Nullable();
        Map(x => x.MasterBootSectors).Not.Nullable();
        Map(x => x.BeforeActionToQuarantineScanner).Not.Nullable();
        Map(x => x.BootsektorStart).Not.Nullable();

        Map(x => x.ScanActionModeScanner)
            .CustomType<Interfaces.Dalrotia.DalrotiaScanActionModeEnum>()
            .Not.Nullable();

        Map(x => x.ScanAllFiles)
            .CustomType<Interfaces.Dalrotia.DalrotiaScanAllFilesEnum>()
            .Not.Nullable();

        Map(x => x.ApcEnabled).Not.Nullable();
        Map(x => x.ApcAskForUploadEnabled).Not.Nullable();
        Map(x => x.WmiReadAccessEnabled).Not.Nullable();
        Map(x => x.WmiWriteAccessEnabled).Not.Nullable();
        Map(x => x.MailOnVirusFound).Nullable();
        // IsTemplate is a required flag while TemplateName may be null, so nothing in this map
        // forces a template row to carry a name.
        Map(x => x.IsTemplate).Not.Nullable();
        Map(x => x.TemplateName).Nullable();
        Map(x => x.UseSystemTempPath).Not.Nullable();
        Map(x => x.TempDirectory).Nullable();
        // The age and count limits are both required columns, and LimitEventLogDatabase is stored
        // separately, so each row keeps both numbers whichever limit mode is chosen.
        Map(x => x.MaxAgeOfEventLogEntries).Not.Nullable();
        Map(x => x.MaxCountOfEventLogEntries).Not.Nullable();

        Map(x => x.LimitEventLogDatabase).
            CustomType<Interfaces.Dalrotia.LimitEventLogDatabaseDalrotiaEnum>().
            Not.Nullable();

        Map(x => x.OnAccessEnableCloudGUI).Not.Nullable();
        Map(x => x.OnSensorDetections).Not.Nullable();
        Map(x => x.OnProcessDetections).Not.Nullable();
        Map(x => x.OnRegistryDetections).Not.Nullable();
        Map(x => x.OnRansomwareDetections).Not.Nullable();

        Map(x => x.PrefixDiff).
            CustomType<Interfaces.Dalrotia.DalrotiaHazardCategoryEnum>().
            Not.Nullable();

        Map(x => x.SecurityExtension).
            CustomType<Interfaces.Dalrotia.DalrotiaPasswortProtect>().
            Not.Nullable();

        // The report limits follow the same pattern as the event log: age and count are both
        // required, and ReportsLimitMode is kept in its own column.
        Map(x => x.ReportsMaxAgeOfReports).Not.Nullable();
        Map(x => x.ReportsMaxCountOfReports).Not.Nullable();

        Map(x => x.ReportsLimitMode).
            CustomType<Interfaces.Dalrotia.DalrotiaReportsLimitModeEnum>().
            Not.Nullable();

        Map(x => x.OnAccessBlockAutorun).Not.Nullable();
        Map(x => x.OnAccessBlockAutorunNoCDRoms).Not.Nullable();
        Map(x => x.ModifiedFilesProtection).Not.Nullable();
        Map(x => x.MaximumVDFAge).Not.Nullable();
        Map(x => x.ShowVDFCheckMessage).Not.Nullable();
        Map(x => x.ModifiedFilesProtectionWarning).Not.Nullable();

        Map(x => x.AcousticWarningMode).
            CustomType<Interfaces.Dalrotia.DalrotiaAcousticWarningModeEnum>().
            Not.Nullable();

        // The SMTP host, the sender and the credentials further down are nullable, but the host
        // port is required, so a row with no SMTP host still stores a port value.
        Map(x => x.SmtpHostName).Nullable();
        Map(x => x.SmtpHostNamePort).Not.Nullable();
        Map(x => x.SmtpSenderAddress).Nullable();
        Map(x => x.OnAccessSmtpMailEnabled).Not.Nullable();

        Map(x => x.OnAccessSmtpMailSendEvents).
            CustomType<Interfaces.Dalrotia.DalrotiaAccessSmtpMailSendEventEnum>().
            Not.Nullable();

        Map(x => x.OnAccessSmtpReceipientAddress).Nullable();
        Map(x => x.OnAccessSmtpMailSendOnVirusSub).Nullable();
        Map(x => x.OnAccessSmtpMailSendOnVirusMsg).Nullable();
        Map(x => x.OnAccessSmtpMailSendOnErrorSub).Nullable();
        Map(x => x.OnAccessSmtpMailSendOnErrorMsg).Nullable();
        Map(x => x.OnDemandSmtpMailEnabled).Not.Nullable();

        Map(x => x.OnDemandSmtpMailSendEvents).
            CustomType<Interfaces.Dalrotia.DalrotiaDemandSmtpMailSendEventEnum>().
            Not.Nullable();

        // The on-demand attach-report flag is nullable here, while the updater's counterpart,
        // UpdaterSmtpMailAttachReportFile, is required. The entity's property types have to agree
        // with these settings for rows to load and save.
        Map(x => x.OnDemandSmtpMailAttachReportFile).Nullable();
        Map(x => x.OnDemandSmtpReceipientAddress).Nullable();
        Map(x => x.OnDemandSmtpMailSendOnErrorMsg).Nullable();
        Map(x => x.OnDemandSmtpMailSendOnErrorSub).Nullable();
        Map(x => x.OnDemandSmtpMailSendOnVirusMsg).Nullable();
        Map(x => x.OnDemandSmtpMailSendOnVirusSub).Nullable();
        Map(x => x.UpdaterSmtpMailEnabled).Not.Nullable();

        Map(x => x.UpdaterSmtpMailSendEvents).
            CustomType<Interfaces.Dalrotia.DalrotiaUpdaterSmtpMailSendEventEnum>().
            Not.Nullable();

        Map(x => x.UpdaterSmtpMailAttachReportFile).Not.Nullable();
        Map(x => x.UpdaterSmtpReceipientAddress).Nullable();
        Map(x => x.UpdaterSmtpMailSendOnNoNewFilesMsg).Nullable();
        Map(x => x.UpdaterSmtpMailSendOnNoNewFilesSub).Nullable();
        Map(x => x.UpdaterSmtpMailSendOnNewFilesMsg).Nullable();
        Map(x => x.UpdaterSmtpMailSendOnNewFilesSub).Nullable();
        Map(x => x.UpdaterSmtpMailSendOnFailedMsg).Nullable();
        Map(x => x.UpdaterSmtpMailSendOnFailedSub).Nullable();
        Map(x => x.UpdaterSmtpMailSendOnPUAvailableMsg).Nullable();
        Map(x => x.UpdaterSmtpMailSendOnPUAvailableSub).Nullable();
        Map(x => x.NumberOfFilesInCache).Not.Nullable();
        Map(x => x.NumberOfDaysToCacheFile).Not.Nullable();

        Map(x => x.IsDialog).
            CustomType<Interfaces.Dalrotia.DalrotiaIsDialogEnum>().
            Not.Nullable();

        Map(x => x.Pop3ActionMode).
            CustomType<Interfaces.Dalrotia.DalrotiaPop3ActionModeEnum>().
            Not.Nullable();

        Map(x => x.DesinfFlags).
            CustomType<Interfaces.Dalrotia.DalrotiaDesinfFlagsEnum>().
            Not.Nullable();

        Map(x => x.DelAttMessage).Nullable();
        Map(x => x.DelMailMessage).Nullable();
        Map(x => x.Pop3MacroVirusHeuristic).Not.Nullable();
        Map(x => x.Pop3Win32Heuristic).Not.Nullable();

        Map(x => x.Pop3Win32HeuristicMode).
            CustomType<Interfaces.Dalrotia.DalrotiaWin32HeuristicModeEnum>().
            Not.Nullable();

        Map(x => x.Pop3ReportLevel).
            CustomType<Interfaces.Dalrotia.DalrotiaReportLevelEnum>().
            Not.Nullable();

        Map(x => x.Pop3ReportMaxSize).Not.Nullable();
        Map(x => x.Pop3ReportBackupFile).Not.Nullable();
        Map(x => x.Pop3ReportWriteConfig).Not.Nullable();

        Map(x => x.WebguardReportLevel).
            CustomType<Interfaces.Dalrotia.DalrotiaReportLevelEnum>().
            Not.Nullable();

        Map(x => x.WebguardReportMaxSize).Not.Nullable();
        Map(x => x.WebguardReportWriteConfig).Not.Nullable();
        Map(x => x.WebguardShowProgressBar).Not.Nullable();
        Map(x => x.BlockWebCategorizer).Not.Nullable();
        Map(x => x.WebguardMacroVirusHeuristic).Not.Nullable();
        Map(x => x.WebguardWin32Heuristic).Not.Nullable();

        Map(x => x.WebguardWin32HeuristicMode).
            CustomType<Interfaces.Dalrotia.DalrotiaWin32HeuristicModeEnum>().
            Not.Nullable();

        // The firewall settings come as three groups, private, public and domain, each with
        // active, notification and block-incoming flags, and every one is a required column.
        Map(x => x.PrivateFirewallActive).Not.Nullable();
        Map(x => x.PrivateFirewallNotification).Not.Nullable();
        Map(x => x.PrivateFirewallBlockIncomingConnections).Not.Nullable();
        Map(x => x.PublicFirewallActive).Not.Nullable();
        Map(x => x.PublicFirewallNotification).Not.Nullable();
        Map(x => x.PublicFirewallBlockIncomingConnections).Not.Nullable();
        Map(x => x.DomainFirewallActive).Not.Nullable();
        Map(x => x.DomainFirewallNotification).Not.Nullable();
        Map(x => x.DomainFirewallBlockIncomingConnections).Not.Nullable();
        Map(x => x.FilteringEnabled).Not.Nullable();

        Map(x => x.GuardReportLevel).
            CustomType<Interfaces.Dalrotia.DalrotiaReportLevelEnum>().
            Not.Nullable();

        Map(x => x.GuardReportMaxSize).Not.Nullable();
        Map(x => x.GuardReportBackupFile).Not.Nullable();
        Map(x => x.GuardReportWriteConfig).Not.Nullable();
        Map(x => x.GuardWin32Heuristic).Not.Nullable();

        Map(x => x.OnAccessScanAllFiles).
            CustomType<Interfaces.Dalrotia.DalrotiaOnAccessScanAllFilesEnum>().
            Not.Nullable();

        // The archive limits for recursion, file count and size are required numeric columns; this
        // map sets no range, so any value the property type allows is written as it is.
        Map(x => x.ArcScan).Not.Nullable();
        Map(x => x.ArcMaxRecursion).Not.Nullable();
        Map(x => x.ArcMaxFilecount).Not.Nullable();
        Map(x => x.ArcMaxSize).Not.Nullable();
        Map(x => x.OnAccessScanNetworkDrives).Not.Nullable();
        Map(x => x.OnAccessCacheNetworkAccess).Not.Nullable();

        Map(x => x.ScannerScanReportLevel).
            CustomType<Interfaces.Dalrotia.DalrotiaReportLevelEnum>().
            Not.Nullable();

        Map(x => x.ScanSkipOfflineFiles).Not.Nullable();
        Map(x => x.UsePerformanceScan).Not.Nullable();
        Map(x => x.ScanSkipReparsePoint).Not.Nullable();
        Map(x => x.ScanRootkits).Not.Nullable();
        Map(x => x.ScanRegistry).Not.Nullable();
        Map(x => x.NoNetDrv).Not.Nullable();
        Map(x => x.UserAccountScanAllowed).Not.Nullable();
        Map(x => x.StopAllowed).Not.Nullable();

        Map(x => x.ScanPriority).
            CustomType<Interfaces.Dalrotia.DalrotiaScanPriorityEnum>().
            Not.Nullable();

        Map(x => x.ScannerMacroVirusHeuristic).Not.Nullable();
        Map(x => x.ScannerWin32Heuristic).Not.Nullable();

        Map(x => x.ScannerWin32HeuristicMode).
            CustomType<Interfaces.Dalrotia.DalrotiaWin32HeuristicModeEnum>().
            Not.Nullable();

        Map(x => x.ScanArchiveScan).Not.Nullable();
        Map(x => x.ScanArchivSmartExtensions).Not.Nullable();
        Map(x => x.ScanArchiveCutRecursionDepth).Not.Nullable();
        Map(x => x.ScanArchiveRecursionDepth).Not.Nullable();

        Map(x => x.ScannerPrimaryActionForInfected).
            CustomType<Interfaces.Dalrotia.DalrotiaActionForInfectedEnum>().
            Not.Nullable();

        Map(x => x.ScannerSecondaryActionForInfected).
            CustomType<Interfaces.Dalrotia.DalrotiaActionForInfectedEnum>().
            Not.Nullable();

        // "TimeAsTimeSpan" names NHibernate's type that writes a TimeSpan to a time-of-day column.
        // The interval therefore has to fit that column's range; a value of a day or more cannot
        // be represented as a time of day.
        Map(x => x.UpdateInterval).CustomType("TimeAsTimeSpan").Not.Nullable();
        Map(x => x.UpdateInetConnection).Not.Nullable();
        Map(x => x.UpdateStartMissedJobs).Not.Nullable();

        Map(x => x.UpdateProxyEnabled).
            CustomType<Interfaces.Dalrotia.DalrotiaUpdateProxyEnabledEnum>().
            Not.Nullable();

        // The proxy address, login and password are nullable while UpdateProxyPort is required,
        // the same split as for the SMTP and mirror settings above.
        Map(x => x.UpdateProxyAddress).Nullable();
        Map(x => x.UpdateProxyPort).Not.Nullable();
        Map(x => x.UpdateProxyLogin).Nullable();
        Map(x => x.UpdateProxyPwd).Nullable();
        Map(x => x.SmtpUseAuthentication).Not.Nullable();
        Map(x => x.SmtpUserLogin).Nullable();
        Map(x => x.SmtpUserPassword).Nullable();

        // AssetManagementDalrotiaModuleState is shared by DalrotiaGuard, DeviceProtection,
        // MailScanner and WebGuard. Rootkit and ShellExtension both use
        // AssetManagementDalrotiaAntiRootkitState, and Scheduler has a state type of its own.
        Map(x => x.DalrotiaGuard).
            CustomType<Interfaces.Dalrotia.AssetManagementDalrotiaModuleState>().
            Not.Nullable();

        Map(x => x.Rootkit).
            CustomType<Interfaces.Dalrotia.AssetManagementDalrotiaAntiRootkitState>().
            Not.Nullable();

        Map(x => x.DeviceProtection).
            CustomType<Interfaces.Dalrotia.AssetManagementDalrotiaModuleState>().
            Not.Nullable();

        Map(x => x.MailScanner).
            CustomType<Interfaces.Dalrotia.AssetManagementDalrotiaModuleState>().
            Not.Nullable();

        Map(x => x.Scheduler).
            CustomType<Interfaces.Dalrotia.AssetManagementDalrotiaSchedulerState>().
            Not.Nullable();

        Map(x => x.ShellExtension).
            CustomType<Interfaces.Dalrotia.AssetManagementDalrotiaAntiRootkitState>().
            Not.Nullable();

        Map(x => x.WebGuard).
            CustomType<Interfaces.Dalrotia.AssetManagementDalrotiaModuleState>().
            Not.Nullable();

        // Unlike the module columns above, ProActiv and Firewall have no CustomType, so NHibernate
        // uses its default type for their property types.
        Map(x => x.ProActiv).Not.Nullable();
        Map(x => x.Firewall).Not.Nullable();
    }
}
