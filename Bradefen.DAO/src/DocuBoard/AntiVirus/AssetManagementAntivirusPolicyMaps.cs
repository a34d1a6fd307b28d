/*
 * Maps an antivirus policy to one row of settings columns plus two child lists that behave in
 * opposite ways. Exclusions belong to the policy: the policy's list writes their key, and saving
 * or deleting the policy saves or deletes them. Scans are only read through the policy, because
 * each scan's own PolicyI3D decides where it belongs, and saving the policy leaves scans
 * untouched. Enum-typed settings are stored as numbers.
 */
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus;

/// <summary>
/// An antivirus policy: table AssetManagementAntivirusPolicy (update scripts 50707, 50722, 50727, 50728 add columns; the
/// others carry the names of the properties). Its exclusions are saved with it (key column PolicyI3D, chosen here); its
/// scans are read through their own PolicyI3D.
/// </summary>
public class AssetManagementAntivirusPolicyMaps : BaseMaps<AssetManagementAntivirusPolicy>
{
    public AssetManagementAntivirusPolicyMaps()
    {
        Table("AssetManagementAntivirusPolicy");
        Map(x => x.Name);
        Map(x => x.RealTimeProtection);
        Map(x => x.CloudBasedProtection);
        Map(x => x.SendLogsBack);
        Map(x => x.BeastActive);
        Map(x => x.DeepRayActive);
        Map(x => x.IdleScanActive);
        Map(x => x.ShowTrayIcon);
        Map(x => x.AutomaticSubmissionOfExamples);
        Map(x => x.TamperProtection);
        Map(x => x.MonitoredFolderAccess);
        // With AllDeleteOrphan, an exclusion removed from the list is deleted on flush, not just
        // unlinked. Because the list is not inverse, NHibernate inserts a new exclusion first and
        // then sets its PolicyI3D from this side, so that column must accept NULL for that moment.
        HasMany(x => x.Exclusions).KeyColumn("PolicyI3D").Cascade.AllDeleteOrphan();
        Map(x => x.UnprecedentedNotification);
        Map(x => x.RecentActivityAndReviewResults);
        Map(x => x.FoundThreats);
        Map(x => x.FilesOrActivitiesAreBlocked);
        Map(x => x.AccountProtectionNotifications);
        Map(x => x.WindowsHelloIssues);
        Map(x => x.DynamicLockProblems);
        Map(x => x.FirewallBlocked);
        Map(x => x.DomainFirewall);
        Map(x => x.PrivateFirewall);
        Map(x => x.Publicfirewall);
        Map(x => x.AllowManualScan);
        Map(x => x.ExploitProtectionActive);
        Map(x => x.AntiRansomActive);
        Map(x => x.KeyboardGuardActive);
        Map(x => x.AmsiActive);
        Map(x => x.OutlookActive);
        Map(x => x.PasswordProtected);
        Map(x => x.Password);
        // Product, FileDetectionHandling and the engine, content category and status settings
        // below are stored as their enums' numeric values, so renumbering enum members changes
        // what stored policies mean.
        Map(x => x.Product).CustomType<AntivirusProduct>();
        Map(x => x.FileDetectionHandling).CustomType<AntivirusFileDetectionHandling>();
        Map(x => x.EmailProtectionEnabled);
        Map(x => x.IncomingEmailCheckAttachReport);
        Map(x => x.IncomingEmailCheckReceivedEmail);
        Map(x => x.IncomingEmailCheckUnreadEmail);
        Map(x => x.MonitorSmtpPortEnabled);
        // Each mail protocol has three columns: an enable flag, a port that may be NULL, and an
        // avoid-timeout flag.
        Map(x => x.MonitorSmtpPort).Nullable();
        Map(x => x.MonitorSmtpPortAvoidTimeout);
        Map(x => x.MonitorImapPortEnabled);
        Map(x => x.MonitorImapPort).Nullable();
        Map(x => x.MonitorImapPortAvoidTimeout);
        Map(x => x.MonitorPop3PortEnabled);
        Map(x => x.MonitorPop3Port).Nullable();
        Map(x => x.MonitorPop3PortAvoidTimeout);
        Map(x => x.EmailProtectionNotifyUser);
        // The e-mail protection engine and the scan engine share the GDataEngine type but are
        // independent columns, so a policy can select different engines for each.
        Map(x => x.EmailProtectionEngine).CustomType<GDataEngine>();
        Map(x => x.ScanEngine).CustomType<GDataEngine>();
        Map(x => x.BeastNotifyUser);
        Map(x => x.OutgoingEmailEnabled);
        Map(x => x.OutgoingEmailAttachReport);
        Map(x => x.OutgoingEmailEngineVersionInReport);
        Map(x => x.OutgoingEmailVirusNewsInReport);
        Map(x => x.IsWebContentControlActive);
        Map(x => x.ContentCategory).CustomType<GDataWebContentCategory>().Nullable();
        // Exceptions is one unbounded text column; Length(int.MaxValue) stops NHibernate from
        // treating it as a short string with its default length of 255.
        Map(x => x.Exceptions).Length(int.MaxValue);
        Map(x => x.Status).CustomType<GDataWebContentControlStatus>().Nullable();
        Map(x => x.CanUserReportBlockedWebSites).Nullable();
        Map(x => x.Priority);
        // Inverse with no cascade means adding a scan to this list, or removing one from it,
        // writes nothing. To move a scan between policies, set the scan's PolicyI3D and save the
        // scan itself.
        HasMany(x => x.Scans).KeyColumn("PolicyI3D").Inverse();
        Map(x => x.GuardNotifyUser).Nullable();
        Map(x => x.AmsiNotifyUser).Nullable();
        Map(x => x.AntiRansomNotifyUser).Nullable();
        Map(x => x.ExploitProtectionNotifyUser).Nullable();
    }
}
