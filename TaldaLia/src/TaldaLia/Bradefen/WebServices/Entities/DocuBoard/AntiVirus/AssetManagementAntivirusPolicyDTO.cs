using Bradefen.Interfaces.DocuBoard.AntiVirus;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// A representation of an anti virus policy
    /// </summary>
    [DataContract]
    public class AssetManagementAntivirusPolicyDTO : BaseDTO
    {
        /// <summary>
        /// Get or sets the name of the policy
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The status of the real time protection
        /// </summary>
        [DataMember]
        public bool RealTimeProtection { get; set; }

        /// <summary>
        /// The status of the cloud based protection
        /// </summary>
        [DataMember]
        public bool CloudBasedProtection { get; set; }

        /// <summary>
        /// The status of the "Send logs back"-option
        /// </summary>
        [DataMember]
        public bool SendLogsBack { get; set; }

        /// <summary>
        /// Status of the beast heuristic
        /// </summary>
        [DataMember]
        public bool BeastActive { get; set; }

        /// <summary>
        /// Status of the DeepRay
        /// </summary>
        [DataMember]
        public bool DeepRayActive { get; set; }

        /// <summary>
        /// Status of the idle scan feature
        /// </summary>
        [DataMember]
        public bool IdleScanActive { get; set; }

        /// <summary>
        /// If true, the client shows the a notification icon in the tray.
        /// </summary>
        [DataMember]
        public bool ShowTrayIcon { get; set; }

        /// <summary>
        /// The status of the automatic sumbission of examples
        /// </summary>
        [DataMember]
        public bool AutomaticSubmissionOfExamples { get; set; }

        /// <summary>
        /// True if the tamper protection feature should be enabled, otherwise false.
        /// </summary>
        [DataMember]
        public bool TamperProtection { get; set; }

        /// <summary>
        /// True if the file access monitoring feature should be enabled, otherwise false.
        /// </summary>
        [DataMember]
        public bool MonitoredFolderAccess { get; set; }

        /// <summary>
        /// List of exclusions
        /// </summary>
        [DataMember]
        public IList<AssetManagementAntivirusPolicyExclusionDTO> Exclusions { get; set; }

        /// <summary>
        /// Status of the Antivirus -> General -> Notifications -> unprecedented notification of detected threats
        /// </summary>
        [DataMember]
        public bool UnprecedentedNotification { get; set; }

        /// <summary>
        /// Status of the Antivirus -> General -> Notifications -> analyse and review recent activities
        /// </summary>
        [DataMember]
        public bool RecentActivityAndReviewResults { get; set; }

        /// <summary>
        /// Status of the Antivirus -> General -> Notifications -> identified threats
        /// </summary>
        [DataMember]
        public bool FoundThreats { get; set; }

        /// <summary>
        /// Status of the Antivirus -> General -> Notifications -> related files or in progress activities were revoked
        /// </summary>
        [DataMember]
        public bool FilesOrActivitiesAreBlocked { get; set; }

        /// <summary>
        /// Status of the Antivirus -> General -> Notifications -> accounts
        /// </summary>
        [DataMember]
        public bool AccountProtectionNotifications { get; set; }

        /// <summary>
        /// Status of the Antivirus -> General -> Notifications -> Windows Hello issues
        /// </summary>
        [DataMember]
        public bool WindowsHelloIssues { get; set; }

        /// <summary>
        /// Status of the Antivirus -> General -> Notifications -> dynamic lock problems
        /// </summary>
        [DataMember]
        public bool DynamicLockProblems { get; set; }

        /// <summary>
        /// Status of the Antivirus -> General -> Notifications -> when the microsoft firewall blocked an incoming connection
        /// </summary>
        [DataMember]
        public bool FirewallBlocked { get; set; }

        /// <summary>
        /// Status of the security profile -> domain
        /// </summary>
        [DataMember]
        public bool DomainFirewall { get; set; }

        /// <summary>
        /// Status of the security profile -> private
        /// </summary>
        [DataMember]
        public bool PrivateFirewall { get; set; }

        /// <summary>
        /// Status of the security profile -> public
        /// </summary>
        [DataMember]
        public bool Publicfirewall { get; set; }

        /// <summary>
        /// True if a manual scan is allowed, otherwise false.
        /// </summary>
        [DataMember]
        public bool AllowManualScan { get; set; }

        /// <summary>
        /// Status of the exploit protection
        /// </summary>
        [DataMember]
        public bool ExploitProtectionActive { get; set; }

        /// <summary>
        /// Status of the anti ransome feature
        /// </summary>
        [DataMember]
        public bool AntiRansomActive { get; set; }

        /// <summary>
        /// Status of the keyboard guard feature
        /// </summary>
        [DataMember]
        public bool KeyboardGuardActive { get; set; }

        /// <summary>
        /// Status of the antimalware scan interface
        /// </summary>
        [DataMember]
        public bool AmsiActive { get; set; }

        /// <summary>
        /// Status of the outlook active feature
        /// </summary>
        [DataMember]
        public bool OutlookActive { get; set; }

        /// <summary>
        /// Status of the password protection feature
        /// </summary>
        [DataMember]
        public bool PasswordProtected { get; set; }

        /// <summary>
        /// The password as string
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// The antivirus product of the policy.
        /// </summary>
        [DataMember]
        public AntivirusProduct Product { get; set; }

        /// <summary>
        /// A file detection handling format
        /// </summary>
        [DataMember]
        public AntivirusFileDetectionHandling FileDetectionHandling { get; set; }

        /// <summary>
        /// If true, the policy is set as a temporary disable policy.
        /// </summary>
        [DataMember]
        public bool TemporaryDisablePolicy { get; set; }

        #region Scan Email

        /// <summary>
        /// True if the scanning of emails is enabled, otherwise false.
        /// </summary>
        [DataMember]
        public bool EmailProtectionEnabled { get; set; }

        /// <summary>
        /// True if a detailed report should be attached to an infected email, otherwise false.
        /// </summary>
        [DataMember]
        public bool IncomingEmailCheckAttachReport { get; set; }

        /// <summary>
        /// True if a all received emails should be checked, otherwise false
        /// </summary>
        [DataMember]
        public bool IncomingEmailCheckReceivedEmail { get; set; }

        /// <summary>
        /// True if only new (unread) emails should be checked, otherwise false.
        /// </summary>
        [DataMember]
        public bool IncomingEmailCheckUnreadEmail { get; set; }

        /// <summary>
        /// True if the monitoring of the SMTP port should be enabled, otherwise false.
        /// </summary>
        [DataMember]
        public bool MonitorSmtpPortEnabled { get; set; }

        /// <summary>
        /// Port to monitor for outgoing emails (SMTP)
        /// </summary>
        [DataMember]
        public int? MonitorSmtpPort { get; set; }

        /// <summary>
        /// True if the timeout of the SMTP port should be avoided with big files, otherwise false
        /// </summary>
        [DataMember]
        public bool MonitorSmtpPortAvoidTimeout { get; set; }

        /// <summary>
        /// True if the monitoring of the IMAP port should be enabled, otherwise false.
        /// </summary>
        [DataMember]
        public bool MonitorImapPortEnabled { get; set; }

        /// <summary>
        /// Get or sets the port number that should be monitored for IMAP accounts.
        /// </summary>
        [DataMember]
        public int? MonitorImapPort { get; set; }

        /// <summary>
        /// True if the timeout of the IMAP port should be avoided with big files, otherwise false
        /// </summary>
        [DataMember]
        public bool MonitorImapPortAvoidTimeout { get; set; }

        /// <summary>
        /// True if the monitoring of the POP3 port should be enabled, otherwise false.
        /// </summary>
        [DataMember]
        public bool MonitorPop3PortEnabled { get; set; }

        /// <summary>
        /// Port to monitor for incoming emails (POP3)
        /// </summary>
        [DataMember]
        public int? MonitorPop3Port { get; set; }

        /// <summary>
        /// True if the timeout of the POP3 port should be avoided with big files, otherwise false
        /// </summary>
        [DataMember]
        public bool MonitorPop3PortAvoidTimeout { get; set; }

        /// <summary>
        /// True if the user should be notified on detected emails, otherwise false.
        /// </summary>
        [DataMember]
        public bool EmailProtectionNotifyUser { get; set; }

        /// <summary>
        /// Get or sets the ScanEngine, which is used to scan emails.
        /// </summary>
        [DataMember]
        public GDataEngine EmailProtectionEngine { get; set; }

        #endregion Scan Email

        /// <summary>
        /// Get or sets the ScanEngine, which used when a manual scan starts.
        /// </summary>
        [DataMember]
        public GDataEngine ScanEngine { get; set; }

        /// <summary>
        /// True if the user should be notified on detection beast notification, otherwise false.
        /// </summary>
        [DataMember]
        public bool BeastNotifyUser { get; set; }

        #region OutgoingEmail

        /// <summary>
        /// True if the scanning of outgoing emails is enabled, otherwise false.
        /// </summary>
        [DataMember]
        public bool OutgoingEmailEnabled { get; set; }

        /// <summary>
        /// True if a detailed report should be attached to an outgoing email, otherwise false.
        /// </summary>
        [DataMember]
        public bool OutgoingEmailAttachReport { get; set; }

        /// <summary>
        /// True if the engine version should be inserted into an outgoing email, otherwise false.
        /// </summary>
        [DataMember]
        public bool OutgoingEmailEngineVersionInReport { get; set; }

        /// <summary>
        /// True if the virus info text should be inserted into an outgoing email, otherwise false.
        /// </summary>
        [DataMember]
        public bool OutgoingEmailVirusNewsInReport { get; set; }

        #endregion OutgoingEmail

        #region WebcontentControl

        /// <summary>
        /// True if the web content control should be enabled, otherwise false.
        /// </summary>
        [DataMember]
        public bool IsWebContentControlActive { get; set; }

        /// <summary>
        /// A category of websites that should be blocked for this policy.
        /// </summary>
        [DataMember]
        public GDataWebContentCategory? ContentCategory { get; set; }

        /// <summary>
        /// A list of allowed websites
        /// </summary>
        [DataMember]
        public string Exceptions { get; set; }

        /// <summary>
        /// The status of web content control.
        /// </summary>
        [DataMember]
        public GDataWebContentControlStatus? Status { get; set; }

        /// <summary>
        /// True if the user is allowed to report detected malicious websites.
        /// </summary>
        [DataMember]
        public bool? CanUserReportBlockedWebSites { get; set; }

        #endregion WebcontentControl

        /// <summary>
        /// The priority of this policy
        /// </summary>
        [DataMember]
        public int Priority { get; set; }

        /// <summary>
        /// List of scans
        /// </summary>
        [DataMember]
        public IList<AssetManagementAntivirusPolicyScanDTO> Scans { get; set; }

        #region Notifications

        /// <summary>
        /// True if the user should be notified on detected Guard notification, otherwise false.
        /// </summary>
        [DataMember]
        public bool? GuardNotifyUser { get; set; }

        /// <summary>
        /// True if the user should be notified on detected AMSI notification, otherwise false.
        /// </summary>
        [DataMember]
        public bool? AmsiNotifyUser { get; set; }

        /// <summary>
        /// True if the user should be notified on detected AntiRansom notification, otherwise false.
        /// </summary>
        [DataMember]
        public bool? AntiRansomNotifyUser { get; set; }

        /// <summary>
        /// True if the user should be notified on detected ExploitProtection notification, otherwise false.
        /// </summary>
        [DataMember]
        public bool? ExploitProtectionNotifyUser { get; set; }

        #endregion Notifications
    }
}
