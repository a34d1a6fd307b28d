/*
 * Holds one antivirus policy as a flat set of switches: protection modules, user notifications,
 * firewall profiles, mail scanning with per-protocol port monitoring, web content control and scan
 * engines. Two child lists hang off it: Exclusions holds kind/value exclusion pairs and Scans
 * holds scan definitions. Both are plain auto-properties, so they stay null until something
 * assigns them. The class has no logic, so any rule linking one switch to another is kept by
 * whatever reads or writes it.
 */
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus
{
    public class AssetManagementAntivirusPolicy : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual bool RealTimeProtection { get; set; }
        public virtual bool CloudBasedProtection { get; set; }
        public virtual bool SendLogsBack { get; set; }
        public virtual bool BeastActive { get; set; }
        public virtual bool DeepRayActive { get; set; }
        public virtual bool IdleScanActive { get; set; }
        public virtual bool ShowTrayIcon { get; set; }
        public virtual bool AutomaticSubmissionOfExamples { get; set; }
        public virtual bool TamperProtection { get; set; }
        public virtual bool MonitoredFolderAccess { get; set; }
        /// <summary>
        /// No constructor creates this list, so it is null until assigned and callers must check
        /// before iterating.
        /// </summary>
        public virtual IList<AssetManagementAntivirusPolicyExclusion> Exclusions { get; set; }
        public virtual bool UnprecedentedNotification { get; set; }
        public virtual bool RecentActivityAndReviewResults { get; set; }
        public virtual bool FoundThreats { get; set; }
        public virtual bool FilesOrActivitiesAreBlocked { get; set; }
        public virtual bool AccountProtectionNotifications { get; set; }
        public virtual bool WindowsHelloIssues { get; set; }
        public virtual bool DynamicLockProblems { get; set; }
        public virtual bool FirewallBlocked { get; set; }
        public virtual bool DomainFirewall { get; set; }
        public virtual bool PrivateFirewall { get; set; }
        public virtual bool Publicfirewall { get; set; }
        public virtual bool AllowManualScan { get; set; }
        public virtual bool ExploitProtectionActive { get; set; }
        public virtual bool AntiRansomActive { get; set; }
        public virtual bool KeyboardGuardActive { get; set; }
        public virtual bool AmsiActive { get; set; }
        public virtual bool OutlookActive { get; set; }
        /// <summary>
        /// PasswordProtected and Password are separate members, so the flag can be true while
        /// Password is null or empty; nothing here keeps them in step.
        /// </summary>
        public virtual bool PasswordProtected { get; set; }
        public virtual string Password { get; set; }
        public virtual AntivirusProduct Product { get; set; }
        public virtual AntivirusFileDetectionHandling FileDetectionHandling { get; set; }
        public virtual bool EmailProtectionEnabled { get; set; }
        public virtual bool IncomingEmailCheckAttachReport { get; set; }
        public virtual bool IncomingEmailCheckReceivedEmail { get; set; }
        public virtual bool IncomingEmailCheckUnreadEmail { get; set; }
        public virtual bool MonitorSmtpPortEnabled { get; set; }
        /// <summary>
        /// Each monitored mail protocol uses the same three members: an Enabled flag, a nullable
        /// port and an AvoidTimeout flag. A null port means no number is stored, which this class
        /// allows even while the matching Enabled flag is true.
        /// </summary>
        public virtual int? MonitorSmtpPort { get; set; }
        public virtual bool MonitorSmtpPortAvoidTimeout { get; set; }
        public virtual bool MonitorImapPortEnabled { get; set; }
        public virtual int? MonitorImapPort { get; set; }
        public virtual bool MonitorImapPortAvoidTimeout { get; set; }
        public virtual bool MonitorPop3PortEnabled { get; set; }
        public virtual int? MonitorPop3Port { get; set; }
        public virtual bool MonitorPop3PortAvoidTimeout { get; set; }
        public virtual bool EmailProtectionNotifyUser { get; set; }
        /// <summary>
        /// Mail scanning and general scanning each hold their own engine value, so the two can
        /// differ.
        /// </summary>
        public virtual GDataEngine EmailProtectionEngine { get; set; }
        public virtual GDataEngine ScanEngine { get; set; }
        public virtual bool BeastNotifyUser { get; set; }
        public virtual bool OutgoingEmailEnabled { get; set; }
        public virtual bool OutgoingEmailAttachReport { get; set; }
        public virtual bool OutgoingEmailEngineVersionInReport { get; set; }
        public virtual bool OutgoingEmailVirusNewsInReport { get; set; }
        public virtual bool IsWebContentControlActive { get; set; }
        /// <summary>
        /// Nullable, so a policy can leave the category unset. Exceptions below is a single string
        /// rather than a list like Exclusions.
        /// </summary>
        public virtual GDataWebContentCategory? ContentCategory { get; set; }
        public virtual string Exceptions { get; set; }
        public GDataWebContentControlStatus? Status { get; set; }
        public bool? CanUserReportBlockedWebSites { get; set; }
        /// <summary>
        /// A plain int that is 0 when never set.
        /// </summary>
        public int Priority { get; set; }
        /// <summary>
        /// Each AssetManagementAntivirusPolicyScan also carries its own nullable PolicyI3D, which
        /// nothing here checks against this list.
        /// </summary>
        public IList<AssetManagementAntivirusPolicyScan> Scans { get; set; }
        /// <summary>
        /// These four notification switches are nullable, unlike the other notify flags, so null
        /// can stand for no stored choice.
        /// </summary>
        public virtual bool? GuardNotifyUser { get; set; }
        public virtual bool? AmsiNotifyUser { get; set; }
        public virtual bool? AntiRansomNotifyUser { get; set; }
        public virtual bool? ExploitProtectionNotifyUser { get; set; }
    }
}
